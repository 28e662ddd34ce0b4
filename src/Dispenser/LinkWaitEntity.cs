namespace Garretor.Dispenser.Entities.LinkWaits;

/// <summary>リンク待機エンティティ。</summary>
public class LinkWaitEntity;
