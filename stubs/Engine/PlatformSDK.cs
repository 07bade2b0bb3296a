// Stands in for the platform SDK wrappers the client starts with (crash reporter, analytics,
// device id, mobile info, SDK init, channel type, intro video player). Each call is logged; there
// is no SDK behind them on this machine.
using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace PlatformSDK
{
    public static class CrashReporter
    {
        public static void AsyncCrash()
        {
            Debug.Log("[SDK] CrashReporter.AsyncCrash");
        }
    }

    public static class SoftID
    {
        public static void Init()
        {
            Debug.Log("[SDK] SoftID.Init");
        }
    }

    public static class MobileInfoInterface
    {
        public static void InitMobileInfoInterface()
        {
            Debug.Log("[SDK] MobileInfoInterface.InitMobileInfoInterface");
        }
    }

    public static class TalkingDataInterface
    {
        public static void InitTDListener()
        {
            Debug.Log("[SDK] TalkingDataInterface.InitTDListener");
        }
    }

    public static class InitHelper
    {
        public static void InitSDK()
        {
            Debug.Log("[SDK] InitHelper.InitSDK");
        }
    }

    /// <summary>The distribution channels a build can be made for.</summary>
    public enum PlatformType
    {
        Liulian,
    }

    public static class PlatformTypeCompare
    {
        /// <summary>This build is made for no distribution channel, so no type matches.</summary>
        public static bool PlatformTypeIsSame(PlatformType type)
        {
            Debug.Log("[SDK] PlatformTypeCompare.PlatformTypeIsSame " + type);
            return false;
        }
    }

    /// <summary>Full-screen video playback; this machine has no player, so nothing is shown.</summary>
    public class VideoPlayer
    {
        public static VideoPlayer Play(string path)
        {
            Debug.Log("[SDK] VideoPlayer.Play " + path);
            return new VideoPlayer();
        }

        public static void Destory()
        {
            Debug.Log("[SDK] VideoPlayer.Destory");
        }
    }
}

namespace PlatformHelper
{
    public static class DevicesInfo
    {
        public static void Initialize()
        {
            Debug.Log("[SDK] DevicesInfo.Initialize");
        }

        /// <summary>The machine's operating system description.</summary>
        public static string GetPhoneModel()
        {
            return RuntimeInformation.OSDescription;
        }
    }
}
