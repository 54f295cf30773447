/// <summary>
/// Two modes, OneTime and Seperate, that select how UI atlases are initialized.
/// </summary>
public enum InitUIAtlasMode
{
    OneTime,
    Seperate
}
