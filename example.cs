/*
 * Rebuilds the sales database empty, stores two customers, an address and a shipping link through
 * repositories that all get one factory, and saves once through that factory's context. It then
 * prints the first customer and every customer linked to address 1.
 */
#:project src/Application.csproj
#:property PublishAot=false
using System;
using Application.DAL.Implementations;
using Application.Model;
using Application.Repository;

// Making a context creates the database file, and this call then deletes it; the factory's first
// context recreates it empty.
new AdventureWorksEntities().Database.EnsureDeleted();
DatabaseFactory factory = new DatabaseFactory();
CustomerRepository customers = new CustomerRepository(factory);
customers.Add(new Customer { CustomerID = 1, LastName = "Gee" });
customers.Add(new Customer { CustomerID = 2, LastName = "Harris" });
new AddressRepository(factory).Add(new Address { AddressID = 1, City = "Bothell" });
new CustomerAddressRepository(factory).Add(new CustomerAddress { CustomerID = 2, AddressID = 1, AddressType = "Shipping" });
factory.Get().SaveChanges();

Console.WriteLine(customers.GetById(1).LastName);
foreach (CustomerAddress link in new CustomerAddressRepository(factory).GetMany(l => l.AddressID == 1))
{
    Console.WriteLine(customers.GetById(link.CustomerID).LastName + ", " + link.AddressType + ": " + new AddressRepository(factory).GetById(1).City);
}
