/*
 * Four distinct states, numbered 0 to 3, naming what a sign-in callback was requested for.
 */
namespace BrasaNo.Common
{
    public enum SignInCallbackState
    {
        SignInRequested,
        StreamingRequested,
        UpdateIOConfigurationRequested,
        SubscriberDataForServiceRequested
    }
}
