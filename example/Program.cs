using System;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Qualador.Server.Bankruptcy;
using Qualador.Server.Bankruptcy.Configuration;
using Qualador.Server.Bankruptcy.Entities;

// SQLite in memory stands in for the server's SQL Server database; the connection stays open so
// that every context below sees the same database.
using var connection = new SqliteConnection("Data Source=:memory:");
connection.Open();
var options = new DbContextOptionsBuilder().UseSqlite(connection).Options;

using (var context = new TrusteeContext(options))
{
    context.Database.EnsureCreated();
    context.AddRange(
        new CaseTrack { CaseNumber = "26-10001", TDPayStbRqd = new DateTime(2026, 3, 2), TDPayStbRcvd = new DateTime(2026, 3, 9), TDSpclPmtAmt = 125.50m, TDMisc1Item = "Pay stubs, January" },
        new CaseTrack { CaseNumber = "26-10002", TDPayStbRqd = new DateTime(2026, 4, 1), TDPayStbRcvd = new DateTime(2026, 4, 20), TDSpclPmtAmt = 80m, TDMisc1Item = "Tax return 2025" });
    context.SaveChanges();

    // The creditor table and the view as the database holds them: the view shows active creditors only.
    context.Database.ExecuteSqlRaw("CREATE TABLE creditor (cr varchar(10) NOT NULL, active INTEGER NOT NULL)");
    context.Database.ExecuteSqlRaw("CREATE VIEW v_active_creditors AS SELECT cr FROM creditor WHERE active");
    foreach (var (code, active) in new[] { ("CR001", true), ("CR002", false), ("CR003", true), ("CR004", false) })
    {
        context.Database.ExecuteSql($"INSERT INTO creditor (cr, active) VALUES ({code}, {active})");
    }
}

using (var context = new TrusteeContext(options))
{
    foreach (var row in context.Set<CaseTrack>().OrderBy(c => c.CaseNumber))
    {
        Console.WriteLine($"case {row.CaseNumber}: pay stubs requested {row.TDPayStbRqd:yyyy-MM-dd}, received {row.TDPayStbRcvd:yyyy-MM-dd}, special payment {row.TDSpclPmtAmt}, item \"{row.TDMisc1Item}\"");
    }
    Console.WriteLine("active creditors: " + string.Join(", ", context.Set<VActiveCreditor>().Select(c => c.Cr).OrderBy(cr => cr)));
}

/// <summary>
/// The caller's context: it applies the library's configurations, as the server's DbContext does.
/// </summary>
class TrusteeContext(DbContextOptions options) : DbContext(options)
{
    protected override void OnModelCreating(ModelBuilder modelBuilder) =>
        modelBuilder.ApplyConfigurationsFromAssembly(typeof(CaseTrackConfiguration).Assembly);
}
