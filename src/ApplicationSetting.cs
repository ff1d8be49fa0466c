/*
 * Name, key and value setting row; null! leaves both names null until assigned.
 */
namespace Qualador.Server.Bankruptcy;

public class ApplicationSetting
{
    public string ApplicationName { get; set; } = null!;
    public string KeyName { get; set; } = null!;
    public string? KeyValue { get; set; }
}
