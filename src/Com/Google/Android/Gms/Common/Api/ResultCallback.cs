/*
 * Callback receiving a finished result, typed to any Result implementation.
 */
namespace Com.Google.Android.Gms.Common.Api
{

public interface ResultCallback<R> where R : Result {
	void onResult(R arg_Result_1);
}
}
