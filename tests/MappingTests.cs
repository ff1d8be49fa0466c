/*
 * Checks the library's Entity Framework mappings from a caller's side. TrusteeContext applies
 * every configuration in the assembly that holds CaseTrackConfiguration. xUnit builds a new
 * MappingTests instance for each test, so each test gets its own in-memory SQLite database: the
 * constructor creates the schema on it and Dispose closes it. One test round-trips a CaseTrack row
 * and checks its key, one inspects the SQL Server create script without a server, and one reads
 * the creditor view after creating it by hand.
 */
using System;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Qualador.Server.Bankruptcy.Configuration;
using Qualador.Server.Bankruptcy.Entities;
using Xunit;

namespace Qualador.Server.Bankruptcy.Tests;

/// <summary>
/// A caller's context: it applies the library's configurations, as the server's DbContext does.
/// </summary>
public class TrusteeContext(DbContextOptions options) : DbContext(options)
{
    /// <summary>
    /// ApplyConfigurationsFromAssembly picks up every IEntityTypeConfiguration in that assembly, so
    /// a configuration added there takes effect here with no change.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder) =>
        modelBuilder.ApplyConfigurationsFromAssembly(typeof(CaseTrackConfiguration).Assembly);
}

/// <summary>
/// Runs the mappings on SQLite in memory, standing in for SQL Server, and checks the SQL Server
/// column types in that provider's create script.
/// </summary>
public sealed class MappingTests : IDisposable
{
    /// <summary>
    /// An in-memory SQLite database lives only while its connection is open, so every context
    /// shares this one connection, and closing it discards the data.
    /// </summary>
    private readonly SqliteConnection connection = new("Data Source=:memory:");

    public MappingTests()
    {
        connection.Open();
        using var context = NewContext();
        context.Database.EnsureCreated();
    }

    public void Dispose() => connection.Dispose();

    /// <summary>
    /// Each call gives a fresh change tracker, so a later block reads from the database and not
    /// from entities tracked by an earlier one.
    /// </summary>
    private TrusteeContext NewContext() => new(new DbContextOptionsBuilder().UseSqlite(connection).Options);

    [Fact]
    public void CaseTrackRowReadsBackFromCasetrackAndTheCaseNumberIsANaturalKey()
    {
        // The time has no seconds, so the same value would also survive smalldatetime's
        // whole-minute storage.
        var requested = new DateTime(2026, 3, 2, 9, 30, 0);
        using (var context = NewContext())
        {
            context.Add(new CaseTrack
            {
                CaseNumber = "26-10001",
                TDPayStbRqd = requested,
                TDPayStbRcvd = requested.AddDays(7),
                TDSpclPmtAmt = 125.50m,
                TDMisc1Item = "Pay stubs, January",
            });
            context.SaveChanges();
        }

        using (var context = NewContext())
        {
            // Raw SQL against casetrack fails unless the entity really maps to that table name,
            // and Single also requires exactly one row.
            var row = context.Set<CaseTrack>().FromSqlRaw("SELECT * FROM casetrack").Single();
            Assert.Equal("26-10001", row.CaseNumber);
            Assert.Equal(requested, row.TDPayStbRqd);
            Assert.Equal(requested.AddDays(7), row.TDPayStbRcvd);
            Assert.Equal(125.50m, row.TDSpclPmtAmt);
            Assert.Equal("Pay stubs, January", row.TDMisc1Item);
        }

        using (var context = NewContext())
        {
            // Nothing is tracked in this context, so the insert reaches the database, where the
            // primary key constraint rejects it.
            context.Add(new CaseTrack { CaseNumber = "26-10001" });
            Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        }
    }

    [Fact]
    public void SqlServerCreateScriptMatchesTheExistingTable()
    {
        // GenerateCreateScript builds the script from the model; it opens no connection.
        using var context = new TrusteeContext(
            new DbContextOptionsBuilder().UseSqlServer("Server=localhost;Database=Trustee").Options);
        var script = context.Database.GenerateCreateScript();

        Assert.Contains("CREATE TABLE [casetrack]", script);
        Assert.Contains("[CaseNumber] char(14) NOT NULL", script);
        Assert.Contains("CONSTRAINT [PK_casetrack] PRIMARY KEY ([CaseNumber])", script);
        // The expected type follows the CLR type. For example, TDSpclPmtAmt is expected as
        // "[TDSpclPmtAmt] money NULL", and any property that is neither DateTime? nor decimal? is
        // expected as varchar(max).
        foreach (var property in typeof(CaseTrack).GetProperties().Where(p => p.Name != nameof(CaseTrack.CaseNumber)))
        {
            var type = property.PropertyType == typeof(DateTime?) ? "smalldatetime"
                : property.PropertyType == typeof(decimal?) ? "money"
                : "varchar(max)";
            Assert.Contains($"[{property.Name}] {type} NULL", script);
        }
        // EnsureCreated on this model creates no view, which is why the view test writes its own
        // CREATE VIEW.
        Assert.DoesNotContain("v_active_creditors", script);
    }

    [Fact]
    public void ActiveCreditorViewReadsOnlyActiveCodesAndIsNeverTracked()
    {
        using var context = NewContext();
        // Microsoft.Data.Sqlite sends true as 1 and false as 0, and WHERE active keeps the rows
        // whose value is nonzero.
        context.Database.ExecuteSqlRaw("CREATE TABLE creditor (cr varchar(10) NOT NULL, active INTEGER NOT NULL)");
        context.Database.ExecuteSqlRaw("CREATE VIEW v_active_creditors AS SELECT cr FROM creditor WHERE active");
        foreach (var (code, active) in new[] { ("CR001", true), ("CR002", false), ("CR003", true) })
        {
            context.Database.ExecuteSql($"INSERT INTO creditor (cr, active) VALUES ({code}, {active})");
        }

        // CR002 is inactive, so the view leaves it out. The OrderBy makes the comparison
        // independent of the order in which the view returns its rows.
        Assert.Equal(new[] { "CR001", "CR003" }, context.Set<VActiveCreditor>().Select(c => c.Cr).OrderBy(cr => cr).ToArray());
        // The test expects Add to throw InvalidOperationException, as EF Core does for keyless
        // entity types, so rows of the view can be read but never tracked.
        Assert.Throws<InvalidOperationException>(() => context.Add(new VActiveCreditor { Cr = "CR004" }));
    }
}
