// Stand-in for the InLocoMedia ad SDK, which can't be had here: no ad service is reached.
namespace InLocoMedia.Api
{
    public static class InLocoMediaUnityScript
    {
        public static void initInLocoMedia(string appId, string[] developmentDevices, bool logsEnabled)
        {
            System.Console.WriteLine("InLocoMedia started for " + appId);
        }
    }
}
