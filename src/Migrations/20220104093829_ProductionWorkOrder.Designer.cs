using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using S_ERP.SProduction.Entities.WorkOrders;
using S_ERP.SProduction.Entities.WorkOrders.ValueObjects;
using GALREVAN.SProduction.DB;
using S_ERP.SProduction.Entities.WorkOrders.Enums;

#nullable disable

namespace GALREVAN.SProduction.DB.Migrations
{
    public partial class ProductionWorkOrder : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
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
