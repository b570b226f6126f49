// The README's example: employees and orders through the Hierarchy_RIA.Web site at DOMAIN_SERVICES_SITE.
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Hierarchy_RIA;
using Hierarchy_RIA.Web;

// Constructing the context registers it as WebContext.Current, so the instance itself need not be
// kept.
new WebContext();

var employees = new EmployeeDomainContext();
var manager = new Employee { EmployeeID = 1, FirstName = "Andrew", LastName = "Fuller", Title = "Vice President" };
employees.Employees.Add(manager);
// Adding through the manager's Employees1 puts each report into the context's Employees set as
// New, with ReportsTo set to 1. One SubmitChanges therefore sends all three employees.
manager.Employees1.Add(new Employee { EmployeeID = 2, FirstName = "Nancy", LastName = "Davolio", Title = "Sales Rep" });
manager.Employees1.Add(new Employee { EmployeeID = 3, FirstName = "Janet", LastName = "Leverling", Title = "Sales Rep" });
// SubmitChanges reports failure through the operation's Error instead of throwing. Report prints
// only when Error is set, so a successful submit prints nothing.
Report("Submitting employees", employees.SubmitChanges().Error);

var orders = new NWDomainContext();
var order = new Order { OrderID = 10248, CustomerID = "VINET", EmployeeID = 2 };
orders.Orders.Add(order);
// Each line takes OrderID 10248 from the order it is added to, so it is stored with that order.
order.Order_Details.Add(new Order_Detail { ProductID = 11, UnitPrice = 14m });
order.Order_Details.Add(new Order_Detail { ProductID = 42, UnitPrice = 9.8m });
Report("Submitting orders", orders.SubmitChanges().Error);

// A fresh context starts empty, so the listing below shows what the site sent back, not the
// objects built above.
var loadedEmployees = new EmployeeDomainContext();
Report("Loading employees", loadedEmployees.Load(loadedEmployees.GetEmployeesQuery()).Error);
Console.WriteLine("Employees:");
// Only employees with no manager start a tree. Print then walks down Employees1, so every other
// employee appears under its manager.
foreach (var top in loadedEmployees.Employees.Where(e => e.Employee1 == null))
    Print(top, 1);

var loadedOrders = new NWDomainContext();
Report("Loading orders", loadedOrders.Load(loadedOrders.GetOrdersQuery()).Error);
// Order lines are a separate query, and an order's Order_Details lists only lines loaded into the
// same context. The site sets MaxUnitPrice from the stored lines: for 14 and 9.8 it is 14.
Report("Loading order lines", loadedOrders.Load(loadedOrders.GetOrder_DetailsQuery()).Error);
Console.WriteLine("Orders:");
foreach (var loaded in loadedOrders.Orders)
{
    Console.WriteLine($"  {loaded.OrderID} for {loaded.CustomerID}, MaxUnitPrice {loaded.MaxUnitPrice}");
    foreach (var line in loaded.Order_Details)
        Console.WriteLine($"    product {line.ProductID} at {line.UnitPrice}");
}

try
{
    // The setter validates before storing, and it rejects "12345". The catch below can therefore
    // still print the earlier Extension.
    manager.Extension = "12345";
}
catch (ValidationException e)
{
    Console.WriteLine($"Rejected edit: Extension = \"12345\": {e.Message} (Extension is still {manager.Extension ?? "empty"})");
}

static void Print(Employee employee, int depth)
{
    // Indentation is two spaces per level: top managers get 2 spaces and their reports get 4.
    Console.WriteLine($"{new string(' ', 2 * depth)}{employee.FirstName} {employee.LastName}, {employee.Title}");
    foreach (var report in employee.Employees1)
        Print(report, depth + 1);
}

static void Report(string what, Exception error)
{
    if (error != null)
        Console.WriteLine($"{what} failed: {error.Message}");
}
