namespace Qualador.Server.Bankruptcy;

/// <summary>
/// Plain data holder without validation or defaults, so every property stays null until a caller
/// assigns it.
/// </summary>
public class ActionCodeList
{
    public string? CodesKey { get; set; }

    public string? CodesDescrp { get; set; }

    public string? CodesAction { get; set; }

    public string? CodesExDecsrp { get; set; }

    public string? CodesExDescrp { get; set; }

    public string? CodesFlag { get; set; }

    /// <summary>
    /// A nullable byte rather than a bool, so it can hold null or any value from 0 to 255.
    /// </summary>
    public byte? ShowNoteOnWebsite { get; set; }

    public int? ActionCodeDefaultColor { get; set; }
    public string? Additionalcodes { get; set; }
}
