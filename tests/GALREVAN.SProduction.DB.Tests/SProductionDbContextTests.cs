/*
 * Integration tests run against a local PostgreSQL server, and each one starts from a freshly
 * dropped database. One test checks that the context's sets store and read back inserted rows; the
 * other checks that migrations create the tables and that reverting all of them removes the
 * tables.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALREVAN.SProduction.Entities;
using Npgsql;
using Xunit;

namespace GALREVAN.SProduction.DB.Tests
{
    public class SProductionDbContextTests
    {
        /// <summary>
        /// Drops any database left by an earlier run so counts start from zero, and leaves building
        /// the schema to the caller.
        /// </summary>
        private static SProductionDbContext CreateContext(string database)
        {
            var context = new SProductionDbContext(new DbContextOptionsBuilder<SProductionDbContext>()
                .UseNpgsql("Host=localhost;Username=postgres;Password=postgres;Database=" + database).Options);
            context.Database.EnsureDeleted();
            return context;
        }

        [Fact]
        public void StoresAndReadsEntitiesInItsSets()
        {
            using var context = CreateContext("sproduction_context_test");
            context.Database.EnsureCreated();
            context.Routings.Add(new Routing());
            context.FinanceDetails.AddRange(new FinanceDetail(), new FinanceDetail());
            context.LaborProtectionAllocationPlanning.Add(new LaborProtectionAllocationPlanning());
            context.SaveChanges();
            Assert.Single(context.Routings.AsNoTracking());
            Assert.Equal(2, context.FinanceDetails.Count());
            Assert.Single(context.LaborProtectionAllocationPlanning.AsNoTracking());
        }

        [Fact]
        public void MigrationCreatesTablesAndDownDropsThem()
        {
            using var context = CreateContext("sproduction_migration_test");
            context.Database.Migrate();
            context.WorkOrders.Add(new WorkOrder());
            context.SaveChanges();
            Assert.Single(context.WorkOrders.AsNoTracking());
            // Target "0" reverts every applied migration, running each Down step, so the work
            // order table no longer exists.
            context.GetService<IMigrator>().Migrate("0");
            // Querying the dropped table makes PostgreSQL raise an undefined-table error, which
            // surfaces as a PostgresException.
            var error = Assert.Throws<PostgresException>(() => context.WorkOrders.Count());
            Assert.Equal(PostgresErrorCodes.UndefinedTable, error.SqlState);
        }
    }
}
