/*
 * Checks that AddLinkWaits, called through IDispBuilder, IAppBuilder or a Repository, returns its
 * receiver and registers LinkWaitManager and LinkWaitEntity. The test class implements those
 * interfaces itself so it can be the caller.
 */
using System;

using Garretor.App;
using Garretor.Dispenser;
using Garretor.Dispenser.Entities.LinkWaits;
using Garretor.Dispenser.Managers.LinkWaits;
using Garretor.Repositories;

using Xunit;

namespace Garretor.Tests;

/// <summary>自身が呼び出し元のビルダーとなるテスト。</summary>
public class AppDispBuilderExtensionsTests : IAppBuilder, IDispBuilder, IRepository
{
    private static readonly GlobalManager Global = GlobalManager.Instance;

    /// <summary>
    /// xUnit creates a new instance for each test, so clearing here resets the shared singleton
    /// before every test.
    /// </summary>
    public AppDispBuilderExtensionsTests()
    {
        Global.Managers.Clear();
        Global.Repository.CodeFirst.EntityTypes.Clear();
    }

    private static void AssertRegistered()
    {
        var manager = Assert.IsType<LinkWaitManager>(Global.Managers["LinkWaitManager"]);
        Assert.Same(Global.Repository, manager.Repository);
        Assert.Equal([typeof(LinkWaitEntity)], Global.Repository.CodeFirst.EntityTypes);
    }

    [Fact]
    public void DispBuilder()
    {
        Assert.Same(this, ((IDispBuilder)this).AddLinkWaits());
        AssertRegistered();
    }

    [Fact, Obsolete]
    public void AppBuilder()
    {
        Assert.Same(this, ((IAppBuilder)this).AddLinkWaits());
        AssertRegistered();
    }

    [Fact]
    public void Repository()
    {
        var repository = new Repository();
        Assert.Same(repository, repository.AddLinkWaits());
        Assert.Equal([typeof(LinkWaitEntity)], repository.CodeFirst.EntityTypes);
        // A bare IRepository that is not a Repository is expected to make the call throw
        // InvalidCastException.
        Assert.Throws<InvalidCastException>(() => ((IRepository)this).AddLinkWaits());
    }
}
