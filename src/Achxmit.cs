/*
 * Record keyed by a long XmitId; every other field is nullable, and nothing is checked or computed
 * here.
 */
using System;

namespace Qualador.Server.Bankruptcy;

public class Achxmit
{
    public long XmitId { get; set; }

    public string? JrnlYrMo { get; set; }

    /// <summary>
    /// As a nullable byte, JrnlCnt holds only 0 to 255 or null.
    /// </summary>
    public byte? JrnlCnt { get; set; }

    public int? LineNum { get; set; }

    public DateTime? CreatedDate { get; set; }

    public string? CreatedBy { get; set; }

    public decimal? PayAmt { get; set; }

    public string? CreditorNum { get; set; }

    public string? CreditorName { get; set; }

    public string? BankAbanumber { get; set; }

    public string? BankAcctNum { get; set; }

    public DateTime? SettlementDate { get; set; }

    public int? CheckNum { get; set; }

    public string? BankAbanum { get; set; }
}
