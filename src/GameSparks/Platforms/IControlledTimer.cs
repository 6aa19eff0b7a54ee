/*
 * Timer that an owner advances by hand, passing a tick count to Update.
 */
namespace GameSparks.Platforms
{
	public interface IControlledTimer : IGameSparksTimer
	{
		void Update (long ticks);
	}
}
