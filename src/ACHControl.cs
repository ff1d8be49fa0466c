/*
 * Holds one set of ACH and IRS control values: a long ControlId, nullable text fields and one
 * nullable integer, with no logic or checks of its own.
 */
namespace Qualador.Server.Bankruptcy;

public class ACHControl
{
    public long ControlId { get; set; }

    public string? BankAchbankName { get; set; }

    public string? BankAchcompanyEntryDescription { get; set; }

    public string? BankAchcompanyId { get; set; }

    public string? BankAchimmedDestination { get; set; }

    public string? BankAchtrusteeIdNumber { get; set; }

    public string? BankAchtrusteeName { get; set; }

    public string? BankAchtrusteeName16 { get; set; }

    public string? Irsachrtnnumber { get; set; }

    public string? IrsachtrusteeId { get; set; }

    public string? IrscreditorNumber { get; set; }
    public string? BankAchline5DateFormat { get; set; }
    /// <summary>
    /// Nullable, so an absent start value reads as null rather than 0.
    /// </summary>
    public int? AchcheckNumRangeStart { get; set; }

    public string? IrsachtrusteeName { get; set; }
}
