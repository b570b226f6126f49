/*
 * Checks the generated entities and their associations inside a context without contacting any
 * site, since no test loads or submits. ReportsTo and the Employee1/Employees1 pair stay in step
 * when either side changes. Adding through a collection attaches the entity as New and sets its
 * foreign key. An invalid property value throws ValidationException and leaves the old value in
 * place. The remaining tests cover order lines taking their order's key and the WebContext that
 * was last created becoming Current.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using Hierarchy_RIA;
using Hierarchy_RIA.Web;
using Xunit;

public class EntityTests
{
    private static Employee Add(EmployeeDomainContext context, int id, int? reportsTo = null)
    {
        // reportsTo sets the foreign key directly, so the manager link must come from looking the
        // key up in the context.
        var employee = new Employee { EmployeeID = id, FirstName = "F" + id, LastName = "L" + id, ReportsTo = reportsTo };
        context.Employees.Add(employee);
        return employee;
    }

    [Fact]
    public void HierarchyFollowsReportsToAndMoves()
    {
        var context = new EmployeeDomainContext();
        var first = Add(context, 1);
        var second = Add(context, 2);
        var report = Add(context, 3, reportsTo: 1);
        // Employee1 is found by matching ReportsTo 1 against employees in the same context.
        Assert.Same(first, report.Employee1);
        Assert.Equal(new[] { report }, first.Employees1);

        // Assigning the reference rewrites ReportsTo to 2. Both Employees1 lists filter on
        // ReportsTo, so report moves from first's list to second's.
        report.Employee1 = second;
        Assert.Equal(2, report.ReportsTo);
        Assert.Empty(first.Employees1);
        Assert.Equal(new[] { report }, second.Employees1);

        // Removing from the collection clears ReportsTo to null, which empties both the reference
        // and the list.
        second.Employees1.Remove(report);
        Assert.Null(report.ReportsTo);
        Assert.Null(report.Employee1);
        Assert.Empty(second.Employees1);
    }

    [Fact]
    public void AddingANewReportPutsItInTheSetAsNew()
    {
        var context = new EmployeeDomainContext();
        var manager = Add(context, 1);
        var report = new Employee { EmployeeID = 2, FirstName = "F", LastName = "L" };
        // The new report was never added to the context's set; the collection adds it there as New
        // and sets ReportsTo to 1.
        manager.Employees1.Add(report);
        Assert.Contains(report, context.Employees);
        Assert.Equal(EntityState.New, report.EntityState);
        Assert.Equal(1, report.ReportsTo);
        Assert.Same(manager, report.Employee1);
    }

    [Fact]
    public void InvalidValuesAreRejectedAndTheOldValueStays()
    {
        // The employee belongs to no context, yet the setters still validate.
        var employee = new Employee { FirstName = "Nancy", Extension = "5467" };
        Assert.Throws<ValidationException>(() => employee.FirstName = null);
        Assert.Throws<ValidationException>(() => employee.FirstName = "");
        // "5467" was accepted above, while "12345" is rejected.
        Assert.Throws<ValidationException>(() => employee.Extension = "12345");
        // Setters that throw leave the stored values unchanged.
        Assert.Equal("Nancy", employee.FirstName);
        Assert.Equal("5467", employee.Extension);
    }

    [Fact]
    public void OrderLinesJoinTheirOrder()
    {
        var context = new NWDomainContext();
        var order = new Order { OrderID = 10248 };
        context.Orders.Add(order);
        var first = new Order_Detail { ProductID = 11, UnitPrice = 14m };
        var second = new Order_Detail { ProductID = 42, UnitPrice = 9.8m };
        order.Order_Details.Add(first);
        order.Order_Details.Add(second);

        // Adding a line to Order_Details copies the order's key into the line.
        Assert.Equal(10248, first.OrderID);
        Assert.Same(order, first.Order);
        Assert.Equal(new[] { first, second }, order.Order_Details);
        // Both lines are in the context's Order_Details set, even though only the collection was
        // used.
        Assert.Equal(2, context.Order_Details.Count());
        // Both lines share OrderID 10248, so their identity must carry more than the order key.
        // The site keys its store by type and identity, so equal identities would collide there.
        Assert.NotEqual(first.GetIdentity(), second.GetIdentity());
    }

    [Fact]
    public void CurrentIsTheWebContextCreated()
    {
        var context = new WebContext();
        // Current returns the WebContext that was constructed last.
        Assert.Same(context, WebContext.Current);
    }
}
