/// <summary>
/// Normal attack extension: None is 0 and FollowJoint is 1.
/// </summary>
public enum NormalAttackExtension
{
	None,
	FollowJoint
}
