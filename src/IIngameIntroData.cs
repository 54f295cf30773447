/// <summary>
/// Supplies per-language streaming paths for two clips, and the list of allowed paths.
/// </summary>
public interface IIngameIntroData
{
    string Clip1StreamingPath(LanguageType language);

    string Clip2StreamingPath(LanguageType language);

    string[] OnlyPathAllowed();
}
