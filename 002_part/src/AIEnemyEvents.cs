/*
 * Static delegate fields that any code can subscribe to and invoke, passing one AIEventArgs
 * payload for hit, dying and target-list refresh events.
 */
using UnityEngine;

public class AIEnemyEvents 
{
	public delegate void HitHandler( AIEventArgs e );
	public delegate void IsDyingHandler( AIEventArgs e);
	public delegate void RefreshTargetList( AIEventArgs e );
	
	/// <summary>
	/// Each field is null until a handler subscribes, so invoking it with no subscriber throws
	/// NullReferenceException.
	/// </summary>
	public static HitHandler onHit;
    public static IsDyingHandler onIsDying;
    public static RefreshTargetList onRefreshTargetList;
}
