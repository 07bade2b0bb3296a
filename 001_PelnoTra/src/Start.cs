/*
 * Drives client start-up from one MonoBehaviour. Awake prepares the writable asset folder,
 * initializes core services and starts a chain that plays an optional video, asks for the language
 * once and finally creates the ClientProxy object. PlayerPrefs flags decide which one-time steps
 * run: wiping the folder, the language prompt, and resource transition plus patching. Each step
 * calls the next, including from button callbacks and completion handlers.
 */
using UnityEngine;
using System.IO;
using System;
using Common;
using AresResources;
using PlatformSDK;
using PlatformHelper;
using Database;
using Object = UnityEngine.Object;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net;

public class Start : MonoBehaviour
{
    public static    bool   videoCtrl      = true;
    private const string KLanguageSettingFlag = "k_language_setting_flag";

    public static Vector3 ms_mainCameraViewPos			= new Vector3(49.75574f, 10.36653f, 42.69759f);
    public static Vector3 ms_mainCameraViewRot			= new Vector3(2.275972f, -137.782f, -0.9659424f);

    void Awake()
    {
        // Appends a validation callback that accepts a server certificate only when there are no
        // SSL policy errors; Delegate.Combine keeps any callback already set.
        ServicePointManager.ServerCertificateValidationCallback = (RemoteCertificateValidationCallback)Delegate.Combine(
                    ServicePointManager.ServerCertificateValidationCallback,
                    new RemoteCertificateValidationCallback((sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None));

        ScreenLog.Log("Start Awake:{0}", Common.Utils.GetFormatedLocalTime());

		string documentsPath  = FileUtils.WritableAssetsPath;
		string appVersionPath = "AppVersion3.6.1";

		// When the version key is not 1, an existing writable folder is deleted with all its
		// contents, and the block below recreates it.
		if (PlayerPrefs.GetInt(appVersionPath) != 1 && Directory.Exists(documentsPath))
		{
			Directory.Delete(documentsPath, true);
		}

		Debug.Log(documentsPath);

		// Runs after a wipe and whenever the folder is missing. It marks this version as set up
		// and resets both transition flags to 0, so PrepareImplementClientProxy repeats the
		// resource transition and patch.
		if (!Directory.Exists(documentsPath))
		{
			Directory.CreateDirectory(documentsPath);
			PlayerPrefs.SetInt(appVersionPath, 1);
			PlayerPrefs.SetInt("AssetsTransed", 0);
			PlayerPrefs.SetInt("IOSFirstTransedAndUpdated", 0);
			PlayerPrefs.Save();
		}

        videoCtrl = false;
        FileUtils.GetAssetRoot();
        Root.Initialize();

        CrashReporter.AsyncCrash();

        SoftID.Init();

        Caching.CleanCache();

        LogUploader.Init();

        LocalVersion.Instance.LoadFileContain();

        // The video plays only if videoCtrl is still true and the platform is not Liulian.
        videoCtrl = videoCtrl && !PlatformTypeCompare.PlatformTypeIsSame(PlatformType.Liulian);

        PlayVideo();
    }

	void PlayVideo()
	{
        if (videoCtrl) 
        {
            // AfterVideo is called right after Play returns and receives the player, which it
            // destroys.
            VideoPlayer video = VideoPlayer.Play("Video/zong_1.mp4");
            this.AfterVideo( video, null );
            video = null;
        } 
        else 
        {
            this.AfterVideo( null, null );
        }
	}



    /// <summary>
    /// Destroys the video player only when the video branch ran, then clears videoCtrl so a later
    /// call does not destroy it again.
    /// </summary>
    void AfterVideo(VideoPlayer vp, string fileName)
    {
        ResourcesUtils.PrintMemoryCache("AfterVideo--Finish video.");

        if (videoCtrl)
        {
            VideoPlayer.Destory();
        }
        videoCtrl = false;

        TryChangeLanguage();
    }

    /// <summary>
    /// UIManager is initialized only when no ClientProxy exists yet.
    /// </summary>
    void TryChangeLanguage()
    {
        if( ClientProxy.sharedInstance == null )
        {
            UIManager.Instance.Initialize();
            ResourcesUtils.PrintMemoryCache("UIManager.Instance.Initialize.");
        }

        int languageSettingFlag = PlayerPrefs.GetInt( KLanguageSettingFlag, 0 );
        bool changeNeed = languageSettingFlag == 0;
        if( changeNeed )
        {
            try
            {
                // The flag is stored before the panel opens, so the language question is asked at
                // most once even if showing it throws.
                PlayerPrefs.SetInt( KLanguageSettingFlag, 1 );
                ButtonInformation chineseButton = new ButtonInformation();
                ButtonInformation englishButton = new ButtonInformation();
                chineseButton.buttonName =  "Chinese";
                englishButton.buttonName =  "English";

                // Each button sets its language, notifies the dataset only when SetLanguage
                // returns true, and continues start-up either way.
                chineseButton.buttonDelegate = delegate(GameObject go)
                {
                    if (Localize.SetLanguage(LanguageType.CHINA) == true)
                    {
                        Database.Dataset.OnLanguageChanged();
                    }
                    InitClientProxy();
                };

                englishButton.buttonDelegate = delegate(GameObject go)
                {
                    if (Localize.SetLanguage(LanguageType.ENGLISH) == true)
                    {
                        Database.Dataset.OnLanguageChanged();
                    }

                    InitClientProxy();
                };

                SinglePanelMgr.Instance.MessagePanel(MsgType.SystemMsg, "Please select the language of the game!", chineseButton, englishButton);
            }
            catch (Exception ex)
            {
                // If building or showing the panel fails, the error is logged and start-up
                // continues without a language choice.
                LogUploader.LogHandler("Exception", StackTraceUtility.ExtractStringFromException(ex), LogType.Exception);
                InitClientProxy();
            }
        }
        else
        {
            InitClientProxy();
        }
    }

    /// <summary>
    /// With no ClientProxy yet, start-up takes the full preparation path; otherwise only
    /// DoImplementClientProxy runs.
    /// </summary>
    void InitClientProxy()
    {
        if (ClientProxy.sharedInstance == null)
        {
            PrepareImplementClientProxy();
        }
        else
        {
            DoImplementClientProxy();
        }
    }

    void PrepareImplementClientProxy()
    {
        ResourcesUtils.PrintMemoryCache("PrepareImplementClientProxy.");

        PanelTool.MaskUpdatingPanel(true);
        StartBgPanel.Open();

        ResourcesUtils.PrintMemoryCache("PanelTool.MaskUpdatingPanel(true).");

        LoginLogic.Instance.InitPlatformLoginMethod();

        ResourcesUtils.PrintMemoryCache("LoginLogic.Instance.InitPlatformLoginMethod.");

        MobileInfoInterface.InitMobileInfoInterface();
        TalkingDataInterface.InitTDListener();
        DevicesInfo.Initialize();
        InitHelper.InitSDK();

        // IOSFirstTransedAndUpdated is set to 1 only inside the patch's update-over handler, so
        // until that handler runs, every launch repeats the transition and patch. Awake resets the
        // flag to 0 whenever the writable folder is recreated.
        int IOSTransed = PlayerPrefs.GetInt("IOSFirstTransedAndUpdated");
        if (IOSTransed != 1)
        {
            ResourcesTransition resourcesTransition = new ResourcesTransition();
            // Once the transition finishes, AssetsTransed is set and a patch starts, with
            // registered handlers that create the ClientProxy and mark the first transfer and
            // update as done.
            resourcesTransition.SetFinishTransDelegate(()=>
                {
                    LogToFile("ResourcesTransition END", true);

                    ResourcesUtils.PrintMemoryCache("Start 完成资源转移");

                    PlayerPrefs.SetInt("AssetsTransed", 1);

                    ResourcePatch resourcePatch = new ResourcePatch();
                    resourcePatch.bFirstDontNeedRestart = true;
                    resourcePatch.AddUpdateOverHandler(DoImplementClientProxy);
                    resourcePatch.AddUpdateOverHandler(()=>
                    {
                        PlayerPrefs.SetInt("IOSFirstTransedAndUpdated", 1);
                    });
                    resourcePatch.Do();
                });

            resourcesTransition.Do();
        }
        else
        {
            DoImplementClientProxy();
        }
    }

    /// <summary>
    /// Loads the local version file on every call, but creates the "[ClientProxy]" object under
    /// Root.root only while ClientProxy.sharedInstance is null.
    /// </summary>
    void DoImplementClientProxy()
    {
        LocalVersion.Instance.LoadFile();

        if (ClientProxy.sharedInstance == null)
        {
			GameObject clientProxyObj = new GameObject();
			clientProxyObj.name = "[ClientProxy]";
			clientProxyObj.transform.parent = Root.root;
			clientProxyObj.RequireComponent<ClientProxy>();
        }
    }

    public static void CompileLua()
    {
    }

    /// <summary>
    /// Does nothing when no object named "UIRoot" carrying a UIRoot component is found.
    /// </summary>
    void WaitForUIRootInit()
    {
        GameObject go = GameObject.Find("UIRoot");
        UIRoot uiRoot = null;
        if (go != null)
            uiRoot = go.transform.GetComponent<UIRoot>();

        if (uiRoot != null)
        {
            // Screen size as "WxH"; for example, 1136x640 selects content size 960x690, and any
            // size not listed falls back to 1024x720.
            string resolution   = Screen.width + "x" + Screen.height;
            string contentSize  = string.Empty;

            const string resolution_2048x1536 = "2048x1536";
            const string resolution_1024x768  = "1024x768";
            const string resolution_1136x640  = "1136x640";
            const string resolution_1920x1080 = "1920x1080";
            const string resolution_1334x750 = "1334x750";

            const string contentSize_1200x720 = "1200x720";
            const string contentSize_1024x720 = "1024x720";
            const string contentSize_960x690    = "960x690";
            const string contentSize_960x680    = "960x680";

            //初始化 switch
            switch(resolution)
            {
                case resolution_2048x1536:
                case resolution_1024x768:
                    contentSize = contentSize_1200x720;
                    break;
                case resolution_1136x640:
                    contentSize = contentSize_960x690;
                    break;
                case resolution_1920x1080:
                case resolution_1334x750:
                    contentSize = contentSize_960x680;
                    break;
                default:
                    contentSize = contentSize_1024x720;
                    break;
            }

            // These defaults stay only if the content size has no 'x'. A failed TryParse sets the
            // value to 0, not back to the default.
            int manualWidth = 1024;
            int manualHeight = 720;
            int xIndex = contentSize.IndexOf('x');
            if (xIndex >= 0)
            {
                Int32.TryParse(contentSize.Substring(0, xIndex), out manualWidth);
                Int32.TryParse(contentSize.Substring(xIndex + 1, contentSize.Length - xIndex - 1), out manualHeight);
            }

            Common.CommonHelper.UIHelps.SetUIRootContentSize(manualWidth, manualHeight);
        }
    }

    /// <summary>
    /// Writes the message with the current time and frame count to the launch-flow log.
    /// </summary>
    private void LogToFile(string msg, bool logToMsgBox = true)
    {
        ULogFile.sharedInstance.LogEx("UpdateLaunchFlow", string.Format("Start. {0} Time Info : {1}/{2}", msg, Time.time, Time.frameCount));
    }

    /// <summary>
    /// Works like LogToFile at warning level, and also shows the message in a message box unless
    /// logToMsgBox is false.
    /// </summary>
    private void LogWarningToFile(string msg, bool logToMsgBox = true)
    {
        ULogFile.sharedInstance.LogWarningEx("UpdateLaunchFlow", string.Format("Start. {0} Time Info : {1}/{2}", msg, Time.time, Time.frameCount));
        if( logToMsgBox )
        {
            LeveledMessageBox.LogMessageBox( msg );    
        }
    }

    /// <summary>
    /// Error-level variant with the same optional message box.
    /// </summary>
    private void LogErrorToFile(string msg, bool logToMsgBox = true)
    {
        ULogFile.sharedInstance.LogErrorEx("UpdateLaunchFlow", string.Format("Start. {0} Time Info : {1}/{2}", msg, Time.time, Time.frameCount));
        if( logToMsgBox )
        {
            LeveledMessageBox.LogMessageBox( msg );    
        }
    }
}
