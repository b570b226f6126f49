// Stand-in for the Hierarchy_RIA.Web site: serves both domain services until the process is stopped.
using System;
using System.Threading;
using DomainServiceHost;

var site = new DomainServiceSite(DomainServiceSite.ConfiguredAddress);
site.Start();
Console.WriteLine($"Hierarchy_RIA.Web stand-in listening on {site.Address}");
Thread.Sleep(Timeout.Infinite);
