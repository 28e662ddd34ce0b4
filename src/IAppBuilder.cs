namespace Garretor.App;

/// <summary>アプリケーション ビルダー。</summary>
public interface IAppBuilder;
