/*
 * An Entity Framework Core migration for PostgreSQL. Up creates four tables that each hold only an
 * integer identity primary key, and Down drops those same four tables to undo it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALREVAN.SProduction.DB;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace GALREVAN.SProduction.DB.Migrations
{
    public partial class ProductionWorkOrder : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each name yields an identical single-column table, so any name added here needs a
            // matching DropTable in Down.
            foreach (var name in new[] { "Productions", "WorkingTimes", "WorkOrderPlannings", "WorkOrders" })
            {
                migrationBuilder.CreateTable(
                    name: name,
                    columns: table => new
                    {
                        Id = table.Column<int>(type: "integer", nullable: false)
                            .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                    },
                    constraints: table =>
                    {
                        // The key name comes from the table name, for example "PK_WorkOrders".
                        table.PrimaryKey("PK_" + name, x => x.Id);
                    });
            }
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The names dropped here must exactly match those created in Up.
            migrationBuilder.DropTable(
                name: "Productions");

            migrationBuilder.DropTable(
                name: "WorkingTimes");

            migrationBuilder.DropTable(
                name: "WorkOrderPlannings");

            migrationBuilder.DropTable(
                name: "WorkOrders");
        }
    }
}
