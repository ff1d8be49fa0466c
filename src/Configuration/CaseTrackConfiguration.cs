/*
 * Maps the CaseTrack entity onto the SQL Server table "casetrack" through EF Core's fluent API,
 * which calls Configure once while it builds the model. The mapping keys each row on CaseNumber
 * and pins exact column types. The TD date properties become smalldatetime, the special payment
 * amount becomes money, and the item and misc text properties become non-Unicode strings.
 * Properties not named here keep EF Core's default conventions.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Qualador.Server.Bankruptcy.Configuration;

public class CaseTrackConfiguration : IEntityTypeConfiguration<CaseTrack> {
  /// <summary>
  /// Every call below only records metadata on the builder and touches no data, so the order of the
  /// property calls does not matter. If a later call configures the same property, its settings
  /// win.
  /// </summary>
  public void Configure( EntityTypeBuilder<CaseTrack> entity ) {
    // The table name is given in lower case, so the model and migrations use exactly this name
    // rather than the entity or DbSet name.
    entity.ToTable("casetrack");

    // CaseNumber is the single-column primary key, so two rows with the same case number cannot
    // both be saved or tracked.
    entity.HasKey(e => e.CaseNumber);

    // Together these settings give char(14). Values shorter than 14 characters come back padded
    // with trailing spaces, and values longer than 14 are refused by the database.
    entity.Property(e => e.CaseNumber)
      .HasMaxLength(14)
      .IsUnicode(false)
      .IsFixedLength();

    // smalldatetime keeps only whole minutes and covers 1900-01-01 to 2079-06-06, so seconds are
    // rounded off on save and dates outside that range fail.
    entity.Property(e => e.TDSpclPmtRqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDAmdSchIRqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDAmdSchJRqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDPayStbRqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDTrQustRqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDJustExpRqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDPrvFeasRqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDFeeAppRqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDRsvObjRqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDStConfRqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDBOSRqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDBQ1Rqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDBQ2Rqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDMisc1Rqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDMisc2Rqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDMisc3Rqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDMisc4Rqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDMisc5Rqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDMisc6Rqd)
      .HasColumnType("smalldatetime");

    // This second run of date columns mirrors the first run one for one, suffix for suffix, and
    // uses the same smalldatetime limits.
    entity.Property(e => e.TDSpclPmtRcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDAmdSchIRcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDAmdSchJRcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDPayStbRcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDTrQustRcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDJustExpRcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDPrvFeasRcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDFeeAppRcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDRsvObjRcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDStConfRcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDBOSRcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDBQ1Rcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDBQ2Rcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDMisc1Rcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDMisc2Rcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDMisc3Rcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDMisc4Rcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDMisc5Rcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDMisc6Rcvd)
      .HasColumnType("smalldatetime");

    // IsUnicode(false) without a length maps to varchar(max) under the SQL Server provider, so
    // characters outside the column's code page may not round-trip.
    entity.Property(e => e.TDMisc1Item)
      .IsUnicode(false);

    entity.Property(e => e.TDMisc2Item)
      .IsUnicode(false);

    entity.Property(e => e.TDMisc3Item)
      .IsUnicode(false);

    entity.Property(e => e.TDMisc4Item)
      .IsUnicode(false);

    entity.Property(e => e.TDMisc5Item)
      .IsUnicode(false);

    entity.Property(e => e.TDMisc6Item)
      .IsUnicode(false);

    // money stores four decimal places, so a decimal with more places is rounded when it is saved.
    entity.Property(e => e.TDSpclPmtAmt)
      .HasColumnType("money");

    // This single date stands outside the paired date groups but uses the same minute-precision
    // type.
    entity.Property(e => e.TDSldgDate)
      .HasColumnType("smalldatetime");

    // These bank statement and tax return dates follow the same paired pattern of type settings as
    // the run above.
    entity.Property(e => e.TDBankStmtsRqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDBankStmtsRcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDFedTaxRtnRqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDStTaxRtnRqd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDFedTaxRtnRcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDStTaxRtnRcvd)
      .HasColumnType("smalldatetime");

    entity.Property(e => e.TDPrvFeasItem)
      .IsUnicode(false);

    entity.Property(e => e.TDFedTaxItem)
      .IsUnicode(false);

    entity.Property(e => e.TDStTaxItem)
      .IsUnicode(false);

    entity.Property(e => e.TDBOSItem)
      .IsUnicode(false);

    entity.Property(e => e.TDBS1Item)
      .IsUnicode(false);

    entity.Property(e => e.TDBS2Item)
      .IsUnicode(false);

    entity.Property(e => e.TDAmdSchIMisc)
      .IsUnicode(false);

    entity.Property(e => e.TDAmdSchJMisc)
      .IsUnicode(false);

    entity.Property(e => e.TDPayStbMisc)
      .IsUnicode(false);

    entity.Property(e => e.TDJustExpMisc)
      .IsUnicode(false);

    entity.Property(e => e.TDPrvFeasMisc)
      .IsUnicode(false);

    entity.Property(e => e.TDRsvObjMisc)
      .IsUnicode(false);

    entity.Property(e => e.TDBOSMisc)
      .IsUnicode(false);

    entity.Property(e => e.TDBQ1Misc)
      .IsUnicode(false);

    entity.Property(e => e.TDBQ2Misc)
      .IsUnicode(false);
  }
}
