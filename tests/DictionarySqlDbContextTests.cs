/*
 * Tests the dictionary context on a fresh in-memory SQLite database per test: rows are stored,
 * then a per-application FAQ query and the parameter-to-category foreign key are checked.
 */
using System.Linq;
using GALREVAN.Dictionary.Entities;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace GALREVAN.Dictionary.DbSqlServer.Tests;

/// <summary>The context's jobs on SQLite in memory, in place of SQL Server.</summary>
public class DictionarySqlDbContextTests
{
    private static DictionarySqlDbContext Open()
    {
        var context = new DictionarySqlDbContext(new DbContextOptionsBuilder<DictionarySqlDbContext>()
            .UseSqlite("DataSource=:memory:").Options);
        // An in-memory SQLite database lives only while its connection is open, so opening it
        // before EnsureCreated keeps the schema until the context is disposed.
        context.Database.OpenConnection();
        context.Database.EnsureCreated();
        return context;
    }

    [Fact]
    public void FaqsAreReadPerApplication()
    {
        using var context = Open();
        context.FAQs.AddRange(new() { ApplicationId = 1 }, new() { ApplicationId = 1 }, new() { ApplicationId = 2 });
        context.SaveChanges();
        // Two of the three rows carry ApplicationId 1, so the count is 2.
        Assert.Equal(2, context.FAQs.Count(f => f.ApplicationId == 1));
    }

    [Fact]
    public void SysParamNeedsAStoredCategory()
    {
        using var context = Open();
        context.SysParamCategories.Add(new() { Code = "C" });
        context.SysParams.Add(new() { Code = "P", CategoryCode = "C" });
        context.SaveChanges();
        // X is not a stored category code, unlike C, so this save must fail on the CategoryCode
        // foreign key.
        context.SysParams.Add(new() { Code = "Q", CategoryCode = "X" });
        Assert.Throws<DbUpdateException>(() => context.SaveChanges());
    }
}
