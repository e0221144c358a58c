/*
 * Maps the production entities (routings, work centers, bill-of-material templates, working times,
 * work orders, productions, finance records and labor protection allocations) to a database
 * through Entity Framework Core. Each DbSet gives queries and change tracking for one entity type.
 */
using Microsoft.EntityFrameworkCore;
using GALREVAN.SProduction.Entities;

namespace GALREVAN.SProduction.DB
{
    public class SProductionDbContext : DbContext
    {
        /// <summary>
        /// The caller supplies the provider and connection settings through options, and they are
        /// passed to DbContext unchanged.
        /// </summary>
        public SProductionDbContext(DbContextOptions<SProductionDbContext> options) : base(options)
        {
        }

        public DbSet<Routing> Routings { get; set; }
        public DbSet<WorkCenter> WorkCenters { get; set; }

        public DbSet<RoutingWorkcenter> RoutingWorkcenters { get; set; }

        public DbSet<BomTemp> BomTemps { get; set; }

        public DbSet<BomTempLine> BomTempLines { get; set; }


        public DbSet<WorkingTime> WorkingTimes { get; set; }


        public DbSet<WorkOrderPlanning> WorkOrderPlannings { get; set; }
        public DbSet<WorkOrder> WorkOrders { get; set; }

        public DbSet<Production> Productions { get; set; }

        public DbSet<Finance> Finances { get; set; }

        public DbSet<FinanceDetail> FinanceDetails { get; set; }

        /// <summary>
        /// By EF Core convention, the property name becomes the default table name, so this set
        /// maps to a singular-named table unlike the plural sets above.
        /// </summary>
        public DbSet<BomLaborProtection> BomLaborProtection { get; set; }


        public DbSet<BomLaborProtectionDetail> BomLaborProtectionDetail { get; set; }


        public DbSet<LaborProtectionAllocation> LaborProtectionAllocation { get; set; }




        public DbSet<LaborProtectionAllocationDetail> LaborProtectionAllocationDetail { get; set; }


        public DbSet<LaborProtectionAllocationPlanning> LaborProtectionAllocationPlanning { get; set; }

        /// <summary>
        /// No configuration is added here, so keys, relationships and column types come from EF
        /// Core conventions and any attributes on the entity classes.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {


        }


    }
}
