/// <summary>
/// Input ids: NormalAttackInputID is 0, and ActiveSkill1InputID to ActiveSkill9InputID take 1 to 9.
/// </summary>
public enum SkillInputId
{
  NormalAttackInputID
  ,ActiveSkill1InputID
  ,ActiveSkill2InputID
  ,ActiveSkill3InputID
  ,ActiveSkill4InputID
  ,ActiveSkill5InputID
  ,ActiveSkill6InputID
  ,ActiveSkill7InputID
  ,ActiveSkill8InputID
	,ActiveSkill9InputID
}
