/*
 * Shape shared by collect records: two integer ids and a collect type.
 */
using UnityEngine;

public interface ICollectData
{
	int collectID { get; set; }
	int ID { get; set; }
	CollectType collectType { get; set; }
}
