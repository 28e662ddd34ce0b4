using Garretor.Repositories;

namespace Garretor.Dispenser.Managers.LinkWaits;

/// <summary>リンク待機マネージャー。</summary>
public class LinkWaitManager(IRepository repository)
{
    /// <summary>リポジトリ。</summary>
    public IRepository Repository { get; } = repository;
}
