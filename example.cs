/*
 * Runs AddLinkWaits on a bare IDispBuilder, then prints the global registry's named managers and
 * entity types.
 */
#:project src
using System;

using Garretor.App;
using Garretor.Dispenser;

new Caller().AddLinkWaits();
foreach (var (name, manager) in GlobalManager.Instance.Managers) Console.WriteLine($"{name}: {manager}");
foreach (var type in GlobalManager.Instance.Repository.CodeFirst.EntityTypes) Console.WriteLine(type);

class Caller : IDispBuilder;
