/// <summary>
/// Enum that declares no named members; only bare integer values fit.
/// </summary>
public enum CollectType
{
}
