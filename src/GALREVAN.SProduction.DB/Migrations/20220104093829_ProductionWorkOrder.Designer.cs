using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALREVAN.SProduction.DB;

#nullable disable

namespace GALREVAN.SProduction.DB.Migrations
{
    [DbContext(typeof(SProductionDbContext))]
    [Migration("20220104093829_ProductionWorkOrder")]
    public partial class ProductionWorkOrder : Migration
    {
    }
}
