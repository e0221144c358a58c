/*
 * Migrates the PostgreSQL database given by the first argument, adds two work orders and one
 * production, and prints both table counts.
 */
#:project ../src/GALREVAN.SProduction.DB
#:property PublishAot=false
using Microsoft.EntityFrameworkCore;
using GALREVAN.SProduction.DB;
using GALREVAN.SProduction.Entities;

var options = new DbContextOptionsBuilder<SProductionDbContext>().UseNpgsql(args[0]).Options;
using var context = new SProductionDbContext(options);
context.Database.Migrate();
context.WorkOrders.AddRange(new WorkOrder(), new WorkOrder());
context.Productions.Add(new Production());
context.SaveChanges();
// Counts include rows from earlier runs.
Console.WriteLine($"WorkOrders: {context.WorkOrders.Count()}, Productions: {context.Productions.Count()}");
