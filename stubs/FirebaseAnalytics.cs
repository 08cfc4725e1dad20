// Stand-in for Firebase Analytics: writes each event instead of sending it.
namespace Firebase.Analytics
{
    public static class FirebaseAnalytics
    {
        public static void LogEvent(string name, string parameterName, string parameterValue) => System.Console.WriteLine($"Firebase event {name} {parameterName}={parameterValue}");
    }
}
