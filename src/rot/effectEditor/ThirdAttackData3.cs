/*
 * Empty class; an instance goes to UpdateThirdAttack for the third attack.
 */
namespace rot.effectEditor
{
	public class ThirdAttackData3
	{
	}
}
