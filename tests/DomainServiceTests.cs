/*
 * Runs the generated domain contexts end to end against an in-process DomainServiceSite over HTTP.
 * The constructor binds a TcpListener to port 0 to learn a free loopback port, starts the site
 * there and points DOMAIN_SERVICES_SITE at it. Dispose closes the site's listener, which ends its
 * serving thread. Each test changes data through one context and checks the result through a
 * freshly loaded one or through the operation's Error. The cases cover inserts, updates and
 * deletes, keys turning back into associations, a value the site computes, Load keeping tracked
 * instances, an insert the site refuses and a submit that fails validation before any request.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel.DomainServices.Client;
using DomainServiceHost;
using Hierarchy_RIA.Web;
using Xunit;

// Each test gets its own empty site stand-in on a free loopback port; the tests of this class run one at a time.
public class DomainServiceTests : IDisposable
{
    private readonly DomainServiceSite site;

    public DomainServiceTests()
    {
        // Port 0 lets the system choose a free port. The probe is stopped at once so the site can
        // bind that port itself.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        site = new DomainServiceSite($"http://127.0.0.1:{port}/");
        site.Start();
        // This is set before any context is made, because WebDomainClient reads the variable when
        // it is constructed. A client built earlier would keep the old address.
        Environment.SetEnvironmentVariable("DOMAIN_SERVICES_SITE", site.Address);
    }

    public void Dispose() => site.Dispose();

    /// <summary>
    /// Both names are non-empty because a missing LastName fails validation on submit, as the last
    /// test shows.
    /// </summary>
    private static Employee NewEmployee(int id) => new Employee { EmployeeID = id, FirstName = "F" + id, LastName = "L" + id };

    private static EmployeeDomainContext LoadEmployees()
    {
        var context = new EmployeeDomainContext();
        // A failed load fails the test here instead of leaving an empty context that later asserts
        // would misread.
        Assert.False(context.Load(context.GetEmployeesQuery()).HasError);
        return context;
    }

    /// <summary>
    /// Single throws unless exactly one employee has the id.
    /// </summary>
    private static Employee Find(EmployeeDomainContext context, int id) => context.Employees.Single(e => e.EmployeeID == id);

    [Fact]
    public void EmployeesRoundTrip()
    {
        var context = new EmployeeDomainContext();
        var manager = NewEmployee(1);
        context.Employees.Add(manager);
        manager.Employees1.Add(NewEmployee(2));
        manager.Employees1.Add(NewEmployee(3));
        Assert.False(context.SubmitChanges().HasError);
        // A successful submit accepts every sent entity, turning New into Unmodified.
        Assert.All(context.Employees, e => Assert.Equal(EntityState.Unmodified, e.EntityState));

        var loaded = LoadEmployees();
        // The reload rebuilds the hierarchy from ReportsTo keys alone: employees 2 and 3 come back
        // under 1.
        Assert.Equal(new[] { 2, 3 }, Find(loaded, 1).Employees1.Select(e => e.EmployeeID).OrderBy(id => id));
        // Both lookups resolve within one context, so the reference and the listed employee are
        // the same instance.
        Assert.Same(Find(loaded, 1), Find(loaded, 3).Employee1);

        var second = NewEmployee(4);
        loaded.Employees.Add(second);
        // Reassigning a loaded, Unmodified employee marks it Modified. The submit therefore sends
        // an Update of 2 together with the Insert of 4 and the Delete of 3.
        Find(loaded, 2).Employee1 = second;
        Assert.Equal(EntityState.Modified, Find(loaded, 2).EntityState);
        var removed = Find(loaded, 3);
        // A loaded employee is marked Deleted rather than dropped, so enumeration hides it while
        // the submit still sends its Delete.
        loaded.Employees.Remove(removed);
        Assert.DoesNotContain(removed, loaded.Employees);
        var submit = loaded.SubmitChanges();
        Assert.Null(submit.Error);

        var reloaded = LoadEmployees();
        // Employee 3 was deleted and 4 inserted, leaving 1, 2 and 4.
        Assert.Equal(new[] { 1, 2, 4 }, reloaded.Employees.Select(e => e.EmployeeID).OrderBy(id => id));
        // Employee 1 has no reports left: 2 now reports to 4, and 3 is gone.
        Assert.Empty(Find(reloaded, 1).Employees1);
        Assert.Same(Find(reloaded, 4), Find(reloaded, 2).Employee1);
    }

    [Fact]
    public void OrdersRoundTrip()
    {
        var context = new NWDomainContext();
        var order = new Order { OrderID = 10248, CustomerID = "VINET" };
        context.Orders.Add(order);
        order.Order_Details.Add(new Order_Detail { ProductID = 11, UnitPrice = 14m });
        order.Order_Details.Add(new Order_Detail { ProductID = 42, UnitPrice = 9.8m });
        // One submit sends the order and both lines, because the lines joined the context when
        // they were added to Order_Details.
        Assert.False(context.SubmitChanges().HasError);

        var loaded = new NWDomainContext();
        Assert.False(loaded.Load(loaded.GetOrdersQuery()).HasError);
        // Both queries are needed, since Order_Details finds only lines loaded into the same
        // context.
        Assert.False(loaded.Load(loaded.GetOrder_DetailsQuery()).HasError);
        var loadedOrder = Assert.Single(loaded.Orders);
        // The site computes MaxUnitPrice from the stored lines, so the maximum of 14 and 9.8 gives
        // 14.
        Assert.Equal(14m, loadedOrder.MaxUnitPrice);
        Assert.Equal(new[] { 11, 42 }, loadedOrder.Order_Details.Select(d => d.ProductID).OrderBy(id => id));
        Assert.All(loaded.Order_Details, d => Assert.Same(loadedOrder, d.Order));
    }

    [Fact]
    public void LoadKeepsTheEntitiesAlreadyThere()
    {
        var context = new EmployeeDomainContext();
        context.Employees.Add(NewEmployee(1));
        Assert.False(context.SubmitChanges().HasError);
        var edited = Find(context, 1);
        // Editing an accepted employee marks it Modified and keeps the unsaved Title only on the
        // client.
        edited.Title = "Edited";

        var load = context.Load(context.GetEmployeesQuery());
        // Load finds the tracked instance with the same identity and returns it instead of the
        // stored copy, so the unsaved Title survives the reload.
        Assert.Same(edited, Assert.Single(load.Entities));
        Assert.Equal("Edited", Assert.Single(context.Employees).Title);
    }

    [Fact]
    public void TheSiteRejectsAnInsertOfAStoredEmployee()
    {
        var context = new EmployeeDomainContext();
        context.Employees.Add(NewEmployee(1));
        Assert.False(context.SubmitChanges().HasError);

        var again = new EmployeeDomainContext();
        var duplicate = NewEmployee(1);
        again.Employees.Add(duplicate);
        var submit = again.SubmitChanges();
        Assert.True(submit.HasError);
        // The site refuses an Insert whose key is already stored. Its fault message reaches the
        // operation's Error through WebDomainClient.
        Assert.Contains("Insert of Employee 1", submit.Error.Message);
        // A failed submit accepts nothing, so the duplicate stays New.
        Assert.Equal(EntityState.New, duplicate.EntityState);
    }

    [Fact]
    public void AnInvalidEmployeeFailsBeforeAnythingIsSent()
    {
        var context = new EmployeeDomainContext();
        context.Employees.Add(NewEmployee(1));
        var unnamed = new Employee { EmployeeID = 2, FirstName = "F" };
        context.Employees.Add(unnamed);
        var submit = context.SubmitChanges();
        Assert.True(submit.HasError);
        // Validation runs on the client over every changed entity that is not deleted. FirstName
        // alone passes, but the missing LastName fails.
        Assert.Contains("LastName", submit.Error.Message);
        Assert.Equal(EntityState.New, unnamed.EntityState);
        // The whole set fails before any request, so even the valid employee 1 never reaches the
        // site.
        Assert.Empty(LoadEmployees().Employees);
    }
}
