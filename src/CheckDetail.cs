/*
 * Flat record of nullable text, number and date fields plus one required byte array; it only
 * stores values, so TotalAmount is not derived from TotPrin and TotInt here.
 */
using System;

namespace Qualador.Server.Bankruptcy;

public class CheckDetail
{
    public int? CheckNo { get; set; }

    public string? DcredNumb { get; set; }

    /// <summary>
    /// As a short, DcredSeq is limited to -32768 through 32767, or null.
    /// </summary>
    public short? DcredSeq { get; set; }

    public string? DcaseNum { get; set; }

    public string? DclmNum { get; set; }

    public decimal? TotPrin { get; set; }

    public decimal? TotInt { get; set; }

    public string? ClassCd { get; set; }

    public string? PmtSeq { get; set; }

    public string? RunYear { get; set; }

    public string? RunMth { get; set; }

    public DateTime? CheckDate { get; set; }

    public string? ReconPosted { get; set; }

    public string? HistoryPosted { get; set; }

    public string? Dchapter { get; set; }

    public string? DtlChkPrtd { get; set; }

    /// <summary>
    /// Declared non-nullable but set to null! so the compiler accepts it; it stays null until
    /// something assigns it, so code reading it before then must allow for null.
    /// </summary>
    public byte[] TimeStamp { get; set; } = null!;

    public string? AccountType { get; set; }

    public decimal? Balance { get; set; }

    public decimal? TotalAmount { get; set; }

    public string? CheckName { get; set; }

    public string? CheckAddr1 { get; set; }

    public string? CheckAddr2 { get; set; }

    public string? CheckCity { get; set; }

    public string? CheckZip { get; set; }

    public string? CheckState { get; set; }

    public string? ClassModify { get; set; }

    public string? CheckPayType { get; set; }

    public int? DCurrMthNumPaid { get; set; }

    public DateTime? CurrMonthPmtDate { get; set; }
}
