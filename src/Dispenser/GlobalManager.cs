/*
 * Holds one process-wide instance whose repository and name-keyed manager dictionary are shared by
 * every caller; registering under an existing name replaces the earlier manager.
 */
using System.Collections.Generic;

using Garretor.Repositories;

namespace Garretor.Dispenser;

/// <summary>ディスペンサー ビルダー。</summary>
public interface IDispBuilder;

/// <summary>グローバル マネージャー。</summary>
public class GlobalManager
{
    /// <summary>
    /// Private, so Instance is the only way to obtain one.
    /// </summary>
    private GlobalManager() { }

    /// <summary>プロセスで唯一のインスタンス。</summary>
    public static GlobalManager Instance { get; } = new();

    /// <summary>グローバル リポジトリ。</summary>
    public Repository Repository { get; } = new();

    /// <summary>名前ごとのマネージャー。</summary>
    public Dictionary<string, object> Managers { get; } = [];

    /// <summary>マネージャーを名前で登録します。</summary>
    public void InstantiateManager(string name, object manager) => Managers[name] = manager;
}
