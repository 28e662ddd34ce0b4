using System;
using System.Collections.Generic;

namespace Garretor.Repositories;

/// <summary>リポジトリ。</summary>
public interface IRepository;

/// <summary>コード ファーストのリポジトリ。</summary>
public interface ICodeFirst
{
    /// <summary>コード ファースト モデル。</summary>
    CodeFirstModel CodeFirst { get; }
}

/// <summary>コード ファースト モデル。</summary>
public class CodeFirstModel
{
    /// <summary>エンティティ型の集合。</summary>
    public HashSet<Type> EntityTypes { get; } = [];

    /// <summary>エンティティ型を追加します。</summary>
    public bool AddEntity<T>() => EntityTypes.Add(typeof(T));
}

/// <summary>メモリ上のリポジトリ。</summary>
public class Repository : IRepository, ICodeFirst
{
    /// <summary>コード ファースト モデル。</summary>
    public CodeFirstModel CodeFirst { get; } = new();
}
