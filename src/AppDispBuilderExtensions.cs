/*
 * Registers link-wait support. Each builder overload creates a LinkWaitManager over the global
 * manager's repository and registers it under the key "LinkWaitManager". It then hands that same
 * repository to the repository overload, which adds LinkWaitEntity to the code-first model, and
 * returns the builder for chaining.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Garretor.Dispenser;
using Garretor.Dispenser.Managers.LinkWaits;
using Garretor.Repositories;

namespace Garretor.App;

/// <summary>アプリケーション ディスペンサー ビルダー拡張。</summary>
public static class AppDispBuilderExtensions
{
    #region public static 拡張メソッド
#nullable disable
    /// <summary>ビルダーへ追加します。</summary>
    /// <param name="builder">アプリケーション ビルダーを取得または設定します。</param>
    /// <returns>IAppBuilder インターフェイスを返却します。</returns>
    [Obsolete]
    public static IAppBuilder AddLinkWaits(this IAppBuilder builder)
    {
        GlobalManager
            .Instance
            .InstantiateManager("LinkWaitManager", new LinkWaitManager(GlobalManager.Instance.Repository));
        // Called as a plain static call so the entity lands in the same repository the new manager
        // was given.
        AddLinkWaits(GlobalManager.Instance.Repository);
        return builder;
    }

    /// <summary>ビルダーへ追加します。</summary>
    /// <param name="builder">ディスペンサー ビルダーを取得または設定します。</param>
    /// <returns>IDispBuilder インターフェイスを返却します。</returns>
    public static IDispBuilder AddLinkWaits(this IDispBuilder builder)
    {
        // Same steps as the obsolete IAppBuilder overload, for dispenser builders.
        GlobalManager
            .Instance
            .InstantiateManager("LinkWaitManager", new LinkWaitManager(GlobalManager.Instance.Repository));
        AddLinkWaits(GlobalManager.Instance.Repository);
        return builder;
    }

    /// <summary>リポジトリへ追加します。</summary>
    /// <param name="repository">リポジトリを取得または設定します。</param>
    /// <returns>リポジトリを返却します。</returns>
    [SuppressMessage("Style", "IDE0060:未使用のパラメーターを削除します", Justification = "<保留中>")]
    public static IRepository AddLinkWaits(this IRepository repository)
    {
        // The cast throws InvalidCastException when the repository does not implement ICodeFirst.
        // AddEntity's result is discarded.
        _ = ((ICodeFirst)repository).CodeFirst.AddEntity<Dispenser.Entities.LinkWaits.LinkWaitEntity>();
        return repository;
    }
#nullable restore
    #endregion
}
