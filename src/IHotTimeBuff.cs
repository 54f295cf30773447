/*
 * A weekly timed rate for one resource type, given by a day, an hour window and a rate.
 */
using UnityEngine;

public interface IHotTimeBuff
{

	int dayOfWeek { get; set; }

	double fromHour { get; set; }

	double toHour { get; set; }

	float rate { get; set; }

	DoubleResoucesType ResourcesType { get; set; }

}
