/*
 * Supplies Tapjoy runtime callbacks that always return an empty Fyber user id.
 */
namespace TapjoyUnity
{
	public class TapjoyCallbacksSample : TapjoyRuntimeCallbacks
	{
		public override string GetFyberUserId()
		{
			return string.Empty;
		}
	}
}
