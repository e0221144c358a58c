/*
 * Declares the entity types stored by the production database context. Each carries only an
 * integer Id, which Entity Framework treats as the primary key by naming convention.
 */
namespace GALREVAN.SProduction.Entities
{
    public class Routing { public int Id { get; set; } }
    public class WorkCenter { public int Id { get; set; } }
    public class RoutingWorkcenter { public int Id { get; set; } }
    public class BomTemp { public int Id { get; set; } }
    public class BomTempLine { public int Id { get; set; } }
    public class WorkingTime { public int Id { get; set; } }
    public class WorkOrderPlanning { public int Id { get; set; } }
    /// <summary>
    /// The example can save a new WorkOrder with Id left at zero because, by convention, an integer
    /// key is generated by the database on insert.
    /// </summary>
    public class WorkOrder { public int Id { get; set; } }
    public class Production { public int Id { get; set; } }
    public class Finance { public int Id { get; set; } }
    public class FinanceDetail { public int Id { get; set; } }
    public class BomLaborProtection { public int Id { get; set; } }
    public class BomLaborProtectionDetail { public int Id { get; set; } }
    public class LaborProtectionAllocation { public int Id { get; set; } }
    public class LaborProtectionAllocationDetail { public int Id { get; set; } }
    public class LaborProtectionAllocationPlanning { public int Id { get; set; } }
}
