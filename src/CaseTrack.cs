/*
 * Holds one case's tracking row as a plain data class with no logic of its own. Entity Framework
 * fills and saves it through a caller's DbContext that applies the library's configurations, as
 * MappingTests does. Those tests expect a table named casetrack with CaseNumber as its primary
 * key, each DateTime? stored as smalldatetime, the one decimal? as money, and each string as
 * varchar(max), all of them nullable.
 */
using System;

namespace Qualador.Server.Bankruptcy;

/// <summary>
/// Tracking row of one case, keyed by its 14-character case number; each requested (Rqd) date
/// pairs with a received (Rcvd) date, and every date, amount and text may be null.
/// </summary>
public class CaseTrack
{
    /// <summary>
    /// null! only silences the nullable warning, so a new instance still holds null here until the
    /// number is set. MappingTests shows that saving a second row with an existing number fails
    /// with DbUpdateException.
    /// </summary>
    public string CaseNumber { get; set; } = null!;

    /// <summary>
    /// All the Rqd dates come first, then the Rcvd dates in the same order. On SQL Server,
    /// smalldatetime keeps whole minutes only, so 9:30:40 would be stored as 9:31.
    /// </summary>
    public DateTime? TDSpclPmtRqd { get; set; }

    public DateTime? TDAmdSchIRqd { get; set; }

    public DateTime? TDAmdSchJRqd { get; set; }

    public DateTime? TDPayStbRqd { get; set; }

    public DateTime? TDTrQustRqd { get; set; }

    public DateTime? TDJustExpRqd { get; set; }

    public DateTime? TDPrvFeasRqd { get; set; }

    public DateTime? TDFeeAppRqd { get; set; }

    public DateTime? TDRsvObjRqd { get; set; }

    public DateTime? TDStConfRqd { get; set; }

    public DateTime? TDBOSRqd { get; set; }

    public DateTime? TDBQ1Rqd { get; set; }

    public DateTime? TDBQ2Rqd { get; set; }

    public DateTime? TDMisc1Rqd { get; set; }

    public DateTime? TDMisc2Rqd { get; set; }

    public DateTime? TDMisc3Rqd { get; set; }

    public DateTime? TDMisc4Rqd { get; set; }

    public DateTime? TDMisc5Rqd { get; set; }

    public DateTime? TDMisc6Rqd { get; set; }

    public DateTime? TDSpclPmtRcvd { get; set; }

    public DateTime? TDAmdSchIRcvd { get; set; }

    public DateTime? TDAmdSchJRcvd { get; set; }

    public DateTime? TDPayStbRcvd { get; set; }

    public DateTime? TDTrQustRcvd { get; set; }

    public DateTime? TDJustExpRcvd { get; set; }

    public DateTime? TDPrvFeasRcvd { get; set; }

    public DateTime? TDFeeAppRcvd { get; set; }

    public DateTime? TDRsvObjRcvd { get; set; }

    public DateTime? TDStConfRcvd { get; set; }

    public DateTime? TDBOSRcvd { get; set; }

    public DateTime? TDBQ1Rcvd { get; set; }

    public DateTime? TDBQ2Rcvd { get; set; }

    public DateTime? TDMisc1Rcvd { get; set; }

    public DateTime? TDMisc2Rcvd { get; set; }

    public DateTime? TDMisc3Rcvd { get; set; }

    public DateTime? TDMisc4Rcvd { get; set; }

    public DateTime? TDMisc5Rcvd { get; set; }

    public DateTime? TDMisc6Rcvd { get; set; }

    public string? TDMisc1Item { get; set; }

    public string? TDMisc2Item { get; set; }

    public string? TDMisc3Item { get; set; }

    public string? TDMisc4Item { get; set; }

    public string? TDMisc5Item { get; set; }

    public string? TDMisc6Item { get; set; }

    /// <summary>
    /// This is the only decimal property. On SQL Server, money keeps four decimal places, so 125.50
    /// reads back unchanged.
    /// </summary>
    public decimal? TDSpclPmtAmt { get; set; }

    /// <summary>
    /// This is a single date with no Rqd or Rcvd partner.
    /// </summary>
    public DateTime? TDSldgDate { get; set; }

    public DateTime? TDBankStmtsRqd { get; set; }

    public DateTime? TDBankStmtsRcvd { get; set; }

    /// <summary>
    /// Here both Rqd dates come before both Rcvd dates. The mapping test finds each column by name,
    /// so the order of declaration changes nothing it checks.
    /// </summary>
    public DateTime? TDFedTaxRtnRqd { get; set; }

    public DateTime? TDStTaxRtnRqd { get; set; }

    public DateTime? TDFedTaxRtnRcvd { get; set; }

    public DateTime? TDStTaxRtnRcvd { get; set; }

    public string? TDPrvFeasItem { get; set; }

    public string? TDFedTaxItem { get; set; }

    public string? TDStTaxItem { get; set; }

    public string? TDBOSItem { get; set; }

    public string? TDBS1Item { get; set; }

    public string? TDBS2Item { get; set; }

    public string? TDAmdSchIMisc { get; set; }

    public string? TDAmdSchJMisc { get; set; }

    public string? TDPayStbMisc { get; set; }

    public string? TDJustExpMisc { get; set; }

    public string? TDPrvFeasMisc { get; set; }

    public string? TDRsvObjMisc { get; set; }

    public string? TDBOSMisc { get; set; }

    public string? TDBQ1Misc { get; set; }

    public string? TDBQ2Misc { get; set; }
}
