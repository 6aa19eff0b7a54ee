/*
 * Contract for an API result that reports a Status through getStatus.
 */
namespace Com.Google.Android.Gms.Common.Api
{

public interface Result {
	Status getStatus();
}
}
