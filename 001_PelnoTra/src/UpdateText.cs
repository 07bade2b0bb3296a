/*
 * Supplies the user-facing text for the update, download and startup screens as static read-only
 * properties. Each property returns a string literal picked by the current value of
 * Localize.language. Every getter has the same shape: it starts from string.Empty, switches on the
 * language, and overwrites the result for CHINA, TW, KOREA, ENGLISH, TH and FEILIPIN. FRANCE,
 * GERMAN, VN and any unlisted value therefore get an empty string, not text from another language.
 * Nothing is cached, so the language is read again on every access. Some templates contain
 * composite-format placeholders, bracketed hex tags or a \n line break, and the caller receives
 * these unchanged.
 */
using UnityEngine;
using Database;


/// <summary>
/// 热更新中使用的文案就不放到Localize（这样避免下载第一个资源包）
/// </summary>
public static class UpdateText
{
    #region 文件更新阶段提示
    /// <summary>
    /// Caption for the resource-initialisation step. Like every property in this class, it is a
    /// computed getter with no backing field. Each read rebuilds the answer from the live language
    /// setting, so there is nothing to reset when the language changes. A caller that shows this
    /// text for an uncovered language displays an empty string, because no fallback language is
    /// substituted.
    /// </summary>
    public static string STATE_CHECK_RES
    {
        get
        {
            // Starting from string.Empty is what gives FRANCE, GERMAN, VN and the default branch
            // their result. Those cases only break, so this initial value is returned unchanged.
            // If it were set to another language's text here, that text would silently become the
            // fallback for every uncovered language.
            string strContent = string.Empty;
            // The language is copied once into a local, so the switch compares against a single
            // snapshot. Localize.language is queried again on the next property access and is not
            // held between calls, so a language switch takes effect on the very next read.
            LanguageType language = Localize.language;
            switch (language)
            {
                // CHINA and TW are separate cases carrying Simplified and Traditional forms of the
                // same phrase. Because TW has its own branch, a TW user never receives the
                // Simplified literal. If the TW case were removed, that user would get an empty
                // string rather than Chinese text.
                case LanguageType.CHINA:
                    {
                        strContent = "初始化资源";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "初始化資源";
                        break;
                    }
                // The Korean literal is assigned like the others, with no placeholder or markup.
                // Replacing it is a one-line change local to this case, and it affects no other
                // language or property.
                case LanguageType.KOREA:
                    {
                        strContent = "리소스 초기화";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        // The English literal ends with a space, as many English entries in this
                        // class do. The space is part of the returned value, so code that trims,
                        // compares or concatenates this text sees the extra character. For
                        // example, appending a number directly gives a gap in English but not in
                        // Chinese.
                        strContent = "Initializing Resources ";
                        break;
                    }
                // FRANCE and GERMAN are recognised by the switch but assign nothing, so the result
                // stays string.Empty. To add text for either language, assign strContent inside
                // the block before the break, exactly as the cases above do.
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                // TH and FEILIPIN are two separate cases that hold identical literals. Editing the
                // text for one of them leaves the other unchanged, because no case falls through
                // to another.
                case LanguageType.TH:
                    {
                        strContent = "เริ่มต้นค่าทรัพยฯ";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "เริ่มต้นค่าทรัพยฯ";
                        break;
                    }
                // VN, like FRANCE and GERMAN, is listed without an assignment. It returns the
                // initial empty string, which is indistinguishable from the default branch's
                // result.
                case LanguageType.VN: { break; }
                // The default branch covers any LanguageType value not named above. It also
                // returns string.Empty, so an unexpected language produces blank text rather than
                // an exception.
                default: break;
            }
            // Single exit point: every branch reaches this return. The result is therefore either
            // one of the literals above or string.Empty, and never null.
            return strContent;
        }
    }

    /// <summary>
    /// Caption for updating the app client. Its Korean literal is identical to the one in
    /// Update_DownloadClient, while the Chinese, TW, English and Thai wording differ between the
    /// two. The two properties therefore give the same text only for KOREA.
    /// </summary>
    public static string STATE_UPDATE_APP
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "更新客户端";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "更新用戶端";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "클라이언트 업데이트";
                        break;
                    }
                // The English client-update text carries the same trailing space as the other
                // early English captions. A caller centring or measuring the label includes that
                // space in the width.
                case LanguageType.ENGLISH:
                    {
                        strContent = "Updating Game Client ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "อัพเดทไคลเอ็นท์";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "อัพเดทไคลเอ็นท์";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

        /// <summary>
        /// Caption for downloading the base resources, the counterpart of STATE_DOWNLOAD_PATCH_RES,
        /// which names patch resources. The literals contain no braces, so passing this text
        /// through string.Format returns it unchanged.
        /// </summary>
        public static string STATE_DOWNLOAD_BASE_RES
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                // The Chinese and TW texts differ in characters as well as script here (基础 versus
                // 基礎). A search for one form in the source does not find the other.
                case LanguageType.CHINA:
                    {
                        strContent = "更新基础资源";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "更新基礎資源";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "기본 리소스 업데이트";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Updating Basic Resources ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "อัพเดททรัพยฯพื้นฐาน";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "อัพเดททรัพยฯพื้นฐาน";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Caption shown while resources are unpacked. The Korean literal speaks of decompressing,
    /// while the English says releasing, so the two translations describe the step differently.
    /// STATE_UNZIP_RES and Update_ReleaseResource share no literal in any language.
    /// </summary>
    public static string STATE_UNZIP_RES
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "资源释放中";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "資源釋放中";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        // The Korean entry uses the decompression wording, which also appears in
                        // Update_ReleaseResource and Update_ResourceReleaseFailed. Those three are
                        // the entries to keep in step if that wording changes.
                        strContent = "리소스 압축 해제 중";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Releasing Resources ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "กำลังปล่อยทรัพยฯ";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "กำลังปล่อยทรัพยฯ";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Caption for downloading patch resources. The English literal matches
    /// Update_UpdateSegmentResource except for the trailing space here, so an ordinal comparison
    /// between the two returns false.
    /// </summary>
    public static string STATE_DOWNLOAD_PATCH_RES
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "下载补丁资源";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "下載補丁資源";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "리소스 패치 다운로드";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Downloading Patch Resources ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ดาวน์โหลดทรัพยฯปะ";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ดาวน์โหลดทรัพยฯปะ";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Caption for resource verification. The English text is the same as Update_ResourceCheck's
    /// apart from the trailing space. Korean and Thai differ between the two properties, so they
    /// cannot be swapped for every language.
    /// </summary>
    public static string STATE_VALIDATE_RES
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "资源校验";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "資源校驗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "리소스 검사";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Verifying Resources ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ตรวจเช็คทรัพยฯ";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ตรวจเช็คทรัพยฯ";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// The literals in this property describe an ongoing download of resources and contain no
    /// wording about repair. The text reads the same as a plain download caption, whatever step the
    /// caller uses it for.
    /// </summary>
    public static string STATE_REPAIR_DOWNLOAD
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "下载资源中";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "下載資源中";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "리소스 다운로드 중";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Downloading Resources ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "กำหลังดาวน์โหลดทรัพยฯ";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "กำหลังดาวน์โหลดทรัพยฯ";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Text returned for the finished state is a generic loading message. The English literal uses
    /// a single ellipsis character followed by a space, whereas Update_ResourcePreloading uses
    /// three full stops in Chinese and Thai. A width or character-count check therefore sees
    /// different lengths.
    /// </summary>
    public static string STATE_UPDATE_FINISH
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "载入中";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "載入中";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "로딩 중";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Loading… ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "กำลังโหลด";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "กำลังโหลด";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Generic update-failure caption with no reason attached. The RET_FAIL_* properties that
    /// follow each carry a specific cause, so this is the text to use when the cause is not known.
    /// </summary>
    public static string RET_FAIL
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "更新失败";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "更新失敗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "업데이트 실패";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Update Fails ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "อัพเดทล้มเหลว";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "อัพเดทล้มเหลว";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Despite the DOWNLOAD in the name, every language's text reports that the local localXml file
    /// is damaged or missing. The token localXml is kept untranslated inside each literal, so a
    /// rename of that file would need each of the six literals edited.
    /// </summary>
    public static string RET_FAIL_DOWNLOAD_LOCAL_XML
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "本地localXml文件损坏，或者文件不存在";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "本地localXml檔損壞,或者檔不存在";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "localXml문서가 손상되었거나 문서가 존재하지 않습니다.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Local localXml Files Are Damaged Or Do Not Exist ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ไฟล์localXmlเฉพาะที่เสีย หรือไม่มีไฟล์อยู่";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ไฟล์localXmlเฉพาะที่เสีย หรือไม่มีไฟล์อยู่";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Reports a failed download of the remote file. The lowercase word remote is embedded
    /// untranslated in all six localized literals.
    /// </summary>
    public static string RET_FAIL_DOWNLOAD_RES_XML
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "下载remote文件失败";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "下載remote檔失敗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "remote 문서 다운로드 실패";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Downloading remote Files Failed ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ดาวน์โหลดไฟล์remoteล้มเหลว";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ดาวน์โหลดไฟล์remoteล้มเหลว";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// The Chinese, TW, Korean and Thai texts speak of a wrong save path for the remote file, while
    /// the English literal only says that saving failed. English users therefore see a broader
    /// message than the other languages.
    /// </summary>
    public static string RET_FAIL_RES_XML_PATH_ERROR
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "remote文件保存路径出错";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "remote檔保存路徑出錯";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "remote문서 저장 경로에 이상이 생겼습니다.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Saving remote Files Failed ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "เส้นทางบันทึกไฟล์remoteผิดพลาด";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "เส้นทางบันทึกไฟล์remoteผิดพลาด";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Each literal here is identical, language by language, to the one in
    /// Update_MapFileDownloadFailed, including the trailing English space. The two properties
    /// return equal strings, but each must be edited separately to stay that way.
    /// </summary>
    public static string RET_FAIL_DOWNLOAD_MAP_FILE
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "下载map文件失败";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "下載map檔失敗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "map문서 다운로드 실패";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Downloading map Files Failed ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ดาวน์โหลดไฟล์mapล้มเหลว";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ดาวน์โหลดไฟล์mapล้มเหลว";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Although the name points at a checksum mismatch of the map file, the text asks the user to
    /// check the network and retry. All six literals are identical to RET_FAIL_RES_FILE_MD5_ERROR,
    /// so the user cannot tell these two failures apart from the message alone.
    /// </summary>
    public static string RET_FAIL_MAP_MD5_ERROR
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        // The Chinese literal holds two clauses and ends with a full-width
                        // exclamation mark. A label showing it needs room for a full sentence, not
                        // a short status word.
                        strContent = "网络不稳定或已断开，请检查网络后重试！";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "網路不穩定或已斷開,請檢查網路後重試!";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "네크워크가 불안하거나 이미 끊겼습니다. 확인 후 다시 시도해주세요.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Network Is Unstable Or Disconnects. Please Try Again. ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "เน็ตไม่เสถียรหรือตัดขาด กรุณาลองใหม่หลังตรวจเน็ต!";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "เน็ตไม่เสถียรหรือตัดขาด กรุณาลองใหม่หลังตรวจเน็ต!";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Narrower than RET_FAIL_DOWNLOAD_LOCAL_XML, this text states only that localXml is absent.
    /// CHINA and TW hold the same characters, because this phrase reads the same in both scripts.
    /// </summary>
    public static string RET_FAIL_LOCAL_XML_NOT_EXIST
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "本地localXml不存在";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "本地localXml不存在";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "localXml이 없습니다.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Local localXml Does Not Exist ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "localXmlท้องถิ่นไม่มีอยู่";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "localXmlท้องถิ่นไม่มีอยู่";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Reports that the remote file is missing, using the lowercase token remote.
    /// Update_RemoteXmlFileNotExist covers a similar case but names RemoteXml, and its Korean names
    /// RemoteVersion.xml, so their texts differ.
    /// </summary>
    public static string RET_FAIL_RES_FILE_NOT_EXIST
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "remote文件不存在";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "remote文件不存在";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "remote문서가 존재하지 않습니다.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "remote Files Do Not Exist ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ไฟล์remoteไม่มีอยู่";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ไฟล์remoteไม่มีอยู่";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// A checksum failure of a resource file is presented to the user as a network problem, word
    /// for word the same as RET_FAIL_MAP_MD5_ERROR. Changing the wording for one failure needs an
    /// edit in both places only if they are meant to stay identical.
    /// </summary>
    public static string RET_FAIL_RES_FILE_MD5_ERROR
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "网络不稳定或已断开，请检查网络后重试！";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "網路不穩定或已斷開,請檢查網路後重試!";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "네크워크가 불안하거나 이미 끊겼습니다. 확인 후 다시 시도해주세요.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Network Is Unstable Or Disconnects. Please Try Again. ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "เน็ตไม่เสถียรหรือตัดขาด กรุณาลองใหม่หลังตรวจเน็ต!";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "เน็ตไม่เสถียรหรือตัดขาด กรุณาลองใหม่หลังตรวจเน็ต!";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Parse-failure text for the map file. The English literal says map Resources rather than map
    /// Files. Update_MapFileParseFailed returns similar wording with a capitalised Map and a
    /// different Korean phrase, so the two are not equal strings.
    /// </summary>
    public static string RET_FAIL_PARSE_MAP_FILE
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "map文件解析失败";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "map檔解析失敗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "map문서 분석 실패";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Analyzing map Resources Failed ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "แยกไฟล์mapล้มเหลว";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "แยกไฟล์mapล้มเหลว";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Text for a failed decompression of resources. Its wording speaks of unzipping, which differs
    /// from Update_ResourceReleaseFailed, whose English and Chinese say releasing.
    /// </summary>
    public static string RET_FAIL_UNZIP_RES_FILE
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "资源解压失败";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "資源解壓失敗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "데이터 압축 해제 실패";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Unzipping Resources Failed ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "แตกทรัพยฯล้มเหลว";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "แตกทรัพยฯล้มเหลว";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Parse failure of localXml. The token stays in lower case inside every literal here, whereas
    /// Update_LocalXmlParseFailed capitalises it as LocalXml.
    /// </summary>
    public static string RET_FAIL_PARSE_LOCAL_XML_FILE
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "localXml解析失败";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "localXml解析失敗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "localXml 분석 실패";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Analyzing localXml Failed ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "แยกlocalXmlล้มเหลว";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "แยกlocalXmlล้มเหลว";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Text for a failed save of localXml. Its English and Korean literals match
    /// Update_LocalXmlSaveFailed's except for the capitalisation of the file token.
    /// </summary>
    public static string RET_FAIL_SAVE_LOCAL_XML_FILE
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "localXml保存失败";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "localXml保存失敗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "localXml 저장 실패";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Saving localXml Failed ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "บันทึกlocalXmล้มเหลว";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "บันทึกlocalXmล้มเหลว";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Parse failure of the remote file, keeping the lowercase remote token in each language.
    /// Update_RemoteXmlParseFailed is the capitalised RemoteXml counterpart.
    /// </summary>
    public static string RET_FAIL_PARSE_RES_XML_FILE
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "remote文件解析失败";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "remote檔解析失敗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "remote문서 분석 실패";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Analyzing remote Files Failed ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "แยกไฟล์remoteล้มเหลว";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "แยกไฟล์remoteล้มเหลว";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// The only RET_FAIL_* text that names the server as the cause. Chinese, English and Thai pack
    /// two statements into one string, so a single-line label may need to wrap it.
    /// </summary>
    public static string RET_FAIL_EXCEPTION_DOWNLOAD
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "服务器异常，文件下载失败";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "伺服器異常,檔下載失敗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "서버에 이상이 생겨 파일 다운로드에 실패했습니다.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Server Is Abnormal. Downloading Files Fails. ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "เซิร์ฟเวอร์ผิดปกติ ดาวน์โหลดไฟล์ล้มเหลว";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "เซิร์ฟเวอร์ผิดปกติ ดาวน์โหลดไฟล์ล้มเหลว";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }
    #endregion

    #region 消耗流量提示
    /// <summary>
    /// Text stating that the device is on WiFi. It is a plain statement with no placeholder,
    /// intended to sit beside TEXT_DATA_STATE, which covers mobile data.
    /// </summary>
    public static string TEXT_WIFI_STATE
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "当前是WIFI环境";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "當前是WIFI環境";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "현재 WiFi 사용 중";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "With WIFI Now ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ขณะนี้คือสภาวะWIFI";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ขณะนี้คือสภาวะWIFI";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Mobile-data warning. The Korean literal lists only 3g/4g, while Chinese, TW, English and
    /// Thai list 2g/3g/4g, so the languages do not name the same networks.
    /// </summary>
    public static string TEXT_DATA_STATE
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "当前是2g/3g/4g 环境，请注意流量";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "當前是2g/3g/4g 環境,請注意流量";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "현재 3g/4g 환경입니다. 데이터가 사용됩니다.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Using 2G/3G/4G Traffic Now. Please Be Aware! ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        // The Thai literal contains two consecutive spaces before the second
                        // clause. They are returned as-is, because nothing in this getter trims or
                        // normalises whitespace.
                        strContent = "ขณะนี้คือสภาวะ2g/3g/4g  กรุณาระวังData";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ขณะนี้คือสภาวะ2g/3g/4g  กรุณาระวังData";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }
    #endregion

    #region 版本号文本
    /// <summary>
    /// Label for the current patch version. The Korean literal is a single word meaning current,
    /// with no word for version, so it reads correctly only if the caller puts the version value
    /// right after it.
    /// </summary>
    public static string TEXT_CURRENT_PATCH_VERSION
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "当前版本";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "當前版本";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "현재";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Current Version ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "เวอร์ชั่นขณะนี้";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "เวอร์ชั่นขณะนี้";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Label for the newest patch version. Like its current-version partner, the Korean text is one
    /// word, and the English literal ends in a space before any appended value.
    /// </summary>
    public static string TEXT_NEXT_PATCH_VERSION
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "最新版本";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "最新版本";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "최신";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Latest Version ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "เวอร์ชั่นล่าสุด";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "เวอร์ชั่นล่าสุด";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Label for the current resource phase. Here Korean names a resource pack, while English says
    /// Resource Phase, so the translations do not use the same noun.
    /// </summary>
    public static string TEXT_CURRENT_BASE_VERSION
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "当前资源段";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "當前資源段";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "현재 리소스 팩";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Current Resource Phase ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ขั้นทรัพยฯขณะนี้";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ขั้นทรัพยฯขณะนี้";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Label for the next resource phase, the partner of TEXT_CURRENT_BASE_VERSION. Both properties
    /// are read independently, so showing them together reads Localize.language twice.
    /// </summary>
    public static string TEXT_NEXT_BASE_VERSION
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "下一资源段";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "下一資源段";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "다음 리소스 팩";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Next Resource Phase ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ช่วงทรัพยฯถัดไป";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ช่วงทรัพยฯถัดไป";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }
    #endregion


    /// <summary>
    /// 网络已断开
    /// </summary>
    public static string NetDisconnected
    {
        // The English literal here is the single word Disconnected with an exclamation mark.
        // Update_NetworkDisconnected gives a longer message that also asks the user to retry, so
        // the two properties are not interchangeable.
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "网络已断开连接！";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "網路已斷開連接!";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "네트워크 연결이 끊겼습니다.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Disconnected! ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ตัดขาดจากโครงข่าย!";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ตัดขาดจากโครงข่าย!";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// 确定
    /// </summary>
    public static string TEXT_OK
    {
        // Confirmation button caption. The English literal OK carries a trailing space, so a
        // button sized to the text is one character wider than the bare word.
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "确定";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "確定";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "확인";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "OK ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ยืนยัน";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ยืนยัน";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// 取消
    /// </summary>
    public static string TEXT_CANCEL
    {
        // Cancel button caption. CHINA and TW hold the same two characters, and the English
        // carries a trailing space like TEXT_OK.
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "取消";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "取消";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "취소";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Cancel ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ยกเลิก";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ยกเลิก";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }


    /// <summary>
    /// 需要新资源, 是否更新资源?
    /// </summary>
    public static string login_updateAssets
    {
        // Question asking whether to update resources. It is phrased as a yes-or-no prompt in
        // every covered language, so the caller is expected to pair it with buttons such as
        // TEXT_OK and TEXT_CANCEL.
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "需要新资源,是否更新资源?";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "需要新資源,是否更新資源?";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "신규 리소스가 필요합니다. 업데이트 하겠습니까?";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Need New Resources. Update Now? ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ต้องการทรัพยฯใหม่ อัพเดททรัพยฯหรือไม่?";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ต้องการทรัพยฯใหม่ อัพเดททรัพยฯหรือไม่?";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Success message whose text tells the user that tapping OK restarts the game. Message2 says
    /// instead that the client closes and must be restarted by hand. The caller decides which of
    /// the two to show, and this getter does not restart anything.
    /// </summary>
    public static string common_ResourcePatch_Message1
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "更新成功，点击确定重启游戏！";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "更新成功,點擊確定重啟遊戲!";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        // The Korean literal asks the user to restart the game and omits the
                        // tap-OK wording present in the other languages.
                        strContent = "업데이트 성공,게임을 재실행 해주세요";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Update Is Successful. Tap OK To Restart Game! ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "อัพเดทสำเร็จ คลิกยืนยันเริ่มเข้าเกมต่อ!";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "อัพเดทสำเร็จ คลิกยืนยันเริ่มเข้าเกมต่อ!";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Success message for the manual-restart case. Its Chinese literal names the OK button by the
    /// same word that TEXT_OK returns for CHINA, so the two texts agree when shown together.
    /// </summary>
    public static string common_ResourcePatch_Message2
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "更新成功，请点击确定关闭客户端，手动重启游戏！";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "更新成功,請點擊確定關閉用戶端,手動重啟遊戲!";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "업데이트 성공,확인을 누르면 클라이언트가 종료되며 게임을 재시작 해주세요";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Update Is Successful. Tap OK To Close Game And Restart Manually! ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "อัพเดทสำเร็จ กรุณาคลิกยืนยันปิดไคลเอ็นท์ เริ่มเข้าเกมต่อแมนนวล!";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "อัพเดทสำเร็จ กรุณาคลิกยืนยันปิดไคลเอ็นท์ เริ่มเข้าเกมต่อแมนนวล!";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// 重试 
    /// </summary>
    public static string login_getLSOnlineFailedMsg
    {
        // The returned text is a one-word retry label in every covered language, not a description
        // of a failure. The caller therefore supplies any explanation separately.
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "重试";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "重試";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "재시도";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Retry ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ลองใหม่";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ลองใหม่";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// 资源释放异常
    /// </summary>
    public static string common_ResourcesTransition_Message2
    {
        // Error text for an abnormal resource release. The Korean literal speaks of abnormal
        // resource use rather than release, so it differs in meaning from the English.
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "资源释放异常";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "資源釋放異常";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "비정상적인 리소스 사용";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Resource Releasing Error ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ปล่อยทรัพยฯผิดปกติ";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ปล่อยทรัพยฯผิดปกติ";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// 您当前处于非WIFI网络情况下, 是否继续游戏
    /// </summary>
    public static string login_noWifiUpdate
    {
        // Question about continuing without WiFi. The Korean literal is not a question: it
        // recommends downloading over WiFi and is identical to login_updatePrompt's Korean text,
        // so a yes/no dialog in Korean shows a recommendation instead.
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "您当前处于非WIFI网络情况下，是否继续游戏";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "您當前處於非WIFI網路情況下,是否繼續遊戲";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "WiFi 환경에서 다운로드 하는 것을 권장합니다.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Not With WIFI Now. Continue? ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ขณะนี้ท่านไม่ได้อยู่สภาวะWIFI ดำเนืนการเกมต่อหรือไม่";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ขณะนี้ท่านไม่ได้อยู่สภาวะWIFI ดำเนืนการเกมต่อหรือไม่";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// [00ff00]提示：建议您在WIFI网络环境下载更新
    /// </summary>
    public static string login_updatePrompt
    {
        // Hint recommending WiFi downloads. Most literals begin with a bracketed six-digit hex tag
        // that is returned as part of the string, and none of them contains a closing [-].
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        // The bracketed tag at the start is plain text as far as this getter is
                        // concerned. Removing it changes the returned length and anything that
                        // depends on the prefix.
                        strContent = "[00ff00]提示：建议您在WIFI网络环境下载更新";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "[00ff00]提示:建議您在WIFI網路環境下載更新";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        // The Korean literal carries no bracketed tag, unlike the Chinese, TW,
                        // English and Thai entries of this property. Korean text is therefore
                        // returned without that prefix.
                        strContent = "WiFi 환경에서 다운로드 하는 것을 권장합니다.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "[00ff00]Tips: You Are Suggested To Download Updates With WIFI ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "[00ff00]Tip:แนะนำดาวน์โหลดอัพเดทในสภาวะWIFI";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "[00ff00]Tip:แนะนำดาวน์โหลดอัพเดทในสภาวะWIFI";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// 请手动退出游戏
    /// </summary>
    public static string login_handQuitGame
    {
        // Instruction to quit the game by hand. It returns only text; closing the application is
        // left entirely to the caller.
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "请手动退出游戏";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "請手動退出遊戲";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "게임을 수동으로 종료해 주세요.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Please Exit From Game Manually ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "กรุณาออกเกมแมนนวล";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "กรุณาออกเกมแมนนวล";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// 版本过低，无法进行游戏<br/>
    /// 请更新后再试
    /// </summary>
    public static string app_update_comfirm
    {
        // Message that the version is too old to play. Each covered literal splits into two lines
        // with an escaped \n, which becomes a real newline character in the returned string.
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        // The \n inside the literal is a C# escape producing one line-feed
                        // character, so the label receives two lines. A single-line control may
                        // show the break as whitespace or clip the second line.
                        strContent = "版本过低，无法进行游戏\n请更新后再试";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "版本過低,無法進行遊戲\n請更新後再試";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "버전이 낮아 게임을 진행할 수 없습니다.\n업데이트 후 다시 시도해 주세요.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Game Version Is Too Low. Cannot Enter. \nPlease Update And Try Again. ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "เวอร์ชั่นต่ำ  เข้าเกมไม่ได้\nกรุณาอัพเดทอีกลองใหม่";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "เวอร์ชั่นต่ำ  เข้าเกมไม่ได้\nกรุณาอัพเดทอีกลองใหม่";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// 更新
    /// </summary>
    public static string app_update
    {
        // Caption for an update button. The English literal ends with two spaces rather than one,
        // and both are part of the returned value.
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "更新";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "更新";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "업데이트";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        // Two trailing spaces are kept here, so measuring or comparing this text
                        // against Update counts seven characters instead of six.
                        strContent = "Update  ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "อัพเดท";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "อัพเดท";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// 提交日志的确认对话框
    /// </summary>
    public static string submit_log_comfirm
    {
        // Template for confirming a log submission, with a {0} placeholder for a count. For
        // example, string.Format(UpdateText.submit_log_comfirm, 3) in English gives "Confirm To
        // Submit Game Log Of Recent 3 Times? ".
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        // Formatting the empty template returned for FRANCE, GERMAN or VN yields
                        // an empty string, because string.Format ignores arguments that have no
                        // placeholder.
                        strContent = "是否提交最近{0}次游戏日志？";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "是否提交最近{0}次遊戲日誌?";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "최근 {0}회의 게임 로그를 제출하겠습니까?";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Confirm To Submit Game Log Of Recent {0} Times? ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "จะส่งบันทึกเกม{0}ครั้งช่วงนี้หรือไม่?";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "จะส่งบันทึกเกม{0}ครั้งช่วงนี้หรือไม่?";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// 日志上传反馈
    /// </summary>
    public static string system_log_submit_tips
    {
        // Thank-you text shown after a log upload. It contains no placeholder, so it is shown as
        // returned without a format call.
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "感谢的你的参与！";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "感謝的你的參與!";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "참여해주셔서 감사합니다!";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Thanks For Your Time! ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ขอบท่านที่ท่านเข้าร่วม!";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ขอบท่านที่ท่านเข้าร่วม!";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Question asking whether to quit the game. Chinese and TW end with a full-width question
    /// mark, while the English uses an ASCII one and carries no trailing space.
    /// </summary>
    public static string Update_ExitGame
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "退出游戏？";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "退出遊戲？";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "게임을 종료하겠습니까?";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Confirm To Quit Game?";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "คุณจะออกจากเกมส์?";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "คุณจะออกจากเกมส์?";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Confirmation before downloading over mobile data, phrased as a question in each covered
    /// language. Compared with Update_NotWIFI, this text has no color tags or parentheses.
    /// </summary>
    public static string Update_DownloadByGPRS_Confirm
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "当前不是WIFI网络，可能会产生流量，确定要继续吗？";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "當前不是WIFI網路，可能會產生流量，確定要繼續嗎？";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "현재 wifi상태가 아니여서, 데이터가 사용될 수 있습니다. 계속하겠습니까?";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Not With WIFI Now, May Produce Network Traffic Cost. Continue?";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ตอนนี้ไม่ได้เชื่อมต่อWIFI อาจทำให้เสียค่าเน็ต จะทำต่อไหม?";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ตอนนี้ไม่ได้เชื่อมต่อWIFI อาจทำให้เสียค่าเน็ต จะทำต่อไหม?";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Text saying the network is unavailable. It differs from Update_NetworkDisconnected in that
    /// it only asks for a check and does not mention retrying.
    /// </summary>
    public static string Update_NetworkCheck
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "当前网络不可用，请检查网络";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "當前網路不可用，請檢查網路";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "네트워크를 사용할 수 없습니다. 다시 확인해주세요.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "The Network Is Not Available, Please Check It.";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "เชื่อมต่ออินเตอร์เน็ตไม่ได้ กรุณาตรวจสอบก่อน";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "เชื่อมต่ออินเตอร์เน็ตไม่ได้ กรุณาตรวจสอบก่อน";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Caption for moving resources, with a parenthetical note that no mobile data is used. The
    /// Thai literal is a loading message with the same note, so the Thai and English texts describe
    /// the step differently.
    /// </summary>
    public static string Update_TransferResource
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "转移资源（不消耗流量）";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "轉移資源（不消耗流量）";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "리소스 이전(데이터 사용하지 않음)";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Transfering Resources(Not Cost Network Traffic)";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "กำลังโหลด(ไม่เสียค่าเน็ต)";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "กำลังโหลด(ไม่เสียค่าเน็ต)";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Resource-initialisation caption, close to STATE_CHECK_RES. The Korean literal is identical
    /// in both properties, and the English differs only by STATE_CHECK_RES's trailing space.
    /// Chinese uses a reversed word order here, and the Thai texts differ.
    /// </summary>
    public static string Update_InitializeResource
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "资源初始化";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "資源初始化";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "리소스 초기화";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Initializing Resources";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ค่าเริ่มต้น";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ค่าเริ่มต้น";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Caption for updating the client version. Korean matches STATE_UPDATE_APP exactly, while the
    /// Thai literal here speaks of updating the game.
    /// </summary>
    public static string Update_DownloadClient
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "更新客户端版本";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "更新客戶端版本";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "클라이언트 업데이트";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Updating Client Version";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "อัพเดทเกมส์";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "อัพเดทเกมส์";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// App-version label. The Korean literal is just the word for client, so it reads as a version
    /// label only when a value is shown next to it.
    /// </summary>
    public static string Update_AppVersion
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent="App版本";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent="App版本";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent="클라이언트";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent="App Version";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent="รุ่นApp";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent="รุ่นApp";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Resource-version label, the partner of Update_AppVersion. The Korean literal is one word
    /// meaning resources, and the English has no trailing space.
    /// </summary>
    public static string Update_ResourceVersion
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "资源版本";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "資源版本";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "리소스";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Resources Version";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "รุ่นทรัพย์ฯ";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "รุ่นทรัพย์ฯ";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Caption for updating segmented resources. The English literal says Downloading Patch
    /// Resources, the same as STATE_DOWNLOAD_PATCH_RES without that property's trailing space.
    /// </summary>
    public static string Update_UpdateSegmentResource
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "更新分段资源";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "更新分段資源";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "리소스 업데이트";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Downloading Patch Resources";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "แบ่งส่วนอัพเดท";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "แบ่งส่วนอัพเดท";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Caption for releasing resources with a no-data-cost note. The Korean literal speaks of
    /// decompression and the Thai of installing, so the wording varies by language.
    /// </summary>
    public static string Update_ReleaseResource
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "释放资源（不消耗流量）";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "釋放資源（不消耗流量）";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "리소스 압축해제(데이터 사용하지 않음)";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Releasing Resources(Not Cost Network Traffic)";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "กำลังติดตั้ง(ไม่เสียค่าเน็ต)";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "กำลังติดตั้ง(ไม่เสียค่าเน็ต)";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Resource-check caption. The Thai literal speaks of checking the version, while the English
    /// says Verifying Resources.
    /// </summary>
    public static string Update_ResourceCheck
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "资源检查";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "資源檢查";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "리소스 확인";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Verifying Resources";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ตรวจสอบรุ่น";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ตรวจสอบรุ่น";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// General resource-update caption. The Korean literal is identical to
    /// Update_UpdateSegmentResource's, so in Korean the two steps show the same text.
    /// </summary>
    public static string Update_ResourceUpdate
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "资源更新";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "資源更新";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "리소스 업데이트";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Updating Resources";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "อัพเดททรัพยฯ";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "อัพเดททรัพยฯ";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Caption while resources load. The Thai literal says the game is loading, which differs from
    /// the resource-loading wording in the other languages.
    /// </summary>
    public static string Update_ResourceLoading
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "资源加载中";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "資源加載中";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "리소스 로딩 중";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Loading Resources";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "กำลังโหลดเกมส์";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "กำลังโหลดเกมส์";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Caption for starting the resource preload. Chinese, TW and Thai end with three full stops,
    /// Korean uses an ellipsis character, and English has no ending mark.
    /// </summary>
    public static string Update_ResourcePreloading
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "开始资源预加载...";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "開始資源預加載...";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "리소스 미리 불러오기 시작…";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Start Preloading Resources";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "เริ่มต้นโหลดเกมส์...";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "เริ่มต้นโหลดเกมส์...";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Template for a failed resource initialisation, with {0} placed inside the parentheses. For
    /// example, string.Format(UpdateText.Update_ResourceInitializeFailed, 7) in English gives
    /// "Initializing Resources Failed(7)", with no space before the parenthesis.
    /// </summary>
    public static string Update_ResourceInitializeFailed
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        // The placeholder sits inside full parentheses in every covered language,
                        // so whatever value the caller formats in is shown bracketed. A missing
                        // argument makes string.Format throw a FormatException.
                        strContent = "资源初始化失败({0})";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "資源初始化失敗({0})";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "리소스 초기화 실패({0})";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Initializing Resources Failed({0})";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ค่าเริ่มต้นล้มเหลว({0})";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ค่าเริ่มต้นล้มเหลว({0})";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Disconnection message that also asks the user to check the network and retry. It is a
    /// separate literal from NetDisconnected, and the English version of this one carries a
    /// trailing space.
    /// </summary>
    public static string Update_NetworkDisconnected
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "网络已断开，请检查网络后重试!";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "網路已斷開，請檢查網路後重試!";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "네트워크가 끊겼습니다. 다시 시도해주세요!";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Network Is Disconnected, Please Try Again. ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "เชื่อมต่อไม่ได้ กรุณาตรวจสอบอินเตอร์เน็ตของคุณแล้วลองใหม่!";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "เชื่อมต่อไม่ได้ กรุณาตรวจสอบอินเตอร์เน็ตของคุณแล้วลองใหม่!";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Short text for a network error, with no suggested action. English ends with a full stop and
    /// no trailing space.
    /// </summary>
    public static string Update_NetworkException
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "网络异常";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "網路異常";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "네트워크 이상";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Network Is Abnormal.";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "เน็ตมีปัญหา";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "เน็ตมีปัญหา";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Each literal equals the one in RET_FAIL_DOWNLOAD_MAP_FILE for the same language. Either
    /// property yields the same visible text for a failed map download.
    /// </summary>
    public static string Update_MapFileDownloadFailed
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "下载map文件失败";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "下載map檔失敗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "map문서 다운로드 실패";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Downloading map Files Failed ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ดาวน์โหลดไฟล์mapล้มเหลว";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ดาวน์โหลดไฟล์mapล้มเหลว";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Download-failure text that names RemoteVersion.xml in every covered language. A rename of
    /// that file means editing all six literals.
    /// </summary>
    public static string Update_RemoteXmlDownloadFailed
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "下载RemoteVersion.xml失败";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "下載RemoteVersion.xml失敗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "RemoteVersion.xml 다운로드 실패";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Downloading RemoteVersion.xml Failed ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ดาวน์โหลวRemoteVersion.xmlล้มเหลว";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ดาวน์โหลวRemoteVersion.xmlล้มเหลว";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Short network-instability text. It differs from RET_FAIL_MAP_MD5_ERROR in that it contains
    /// no request to retry.
    /// </summary>
    public static string Update_NetworkInstability
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "网络不稳定";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "網路不穩定";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "네트워크가 불안합니다.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Network Is Unstable";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "สัญญาณเน็ตไม่ได้";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "สัญญาณเน็ตไม่ได้";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Text saying LocalXml does not exist, with the token capitalised. CHINA and TW share one
    /// literal, as in RET_FAIL_LOCAL_XML_NOT_EXIST.
    /// </summary>
    public static string Update_LocalXmlNotExist
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "LocalXml不存在";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "LocalXml不存在";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "LocalXml이 없습니다.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "LocalXml Does Not Exist ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ไม่มีLocalXml";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ไม่มีLocalXml";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Unlike RET_FAIL_MAP_MD5_ERROR, this text names the md5 mismatch of the map file directly
    /// instead of blaming the network.
    /// </summary>
    public static string Update_MapFileMD5Incorrect
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "map文件md5不正确";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "map檔md5不正確";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "map문서의 md5가 바르지 않습니다.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "md5 In map Files Is Not Correct";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ข้อมูลmap md5ไม่ถูกต้อง";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ข้อมูลmap md5ไม่ถูกต้อง";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Parse failure of LocalXml. The Korean literal uses the word for releasing or unpacking
    /// rather than for analysing, so its meaning differs from the English.
    /// </summary>
    public static string Update_LocalXmlParseFailed
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "LocalXml解析失败";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "LocalXml解析失敗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        // This Korean phrase is the same one used by Update_MapFileParseFailed for
                        // Map, so only the file token distinguishes the two Korean messages.
                        strContent = "LocalXml 해제 실패";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Analyzing LocalXml Failed ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "LocalXmlล้มเหลว";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "LocalXmlล้มเหลว";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }
    /// <summary>
    /// Parse failure of the Map file, with Map capitalised. Its Korean literal describes a
    /// decompression failure, unlike RET_FAIL_PARSE_MAP_FILE's Korean.
    /// </summary>
    public static string Update_MapFileParseFailed
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "Map文件解析失败";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "Map檔解析失敗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "Map문서 압축해제 실패";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Analyzing Map Files Failed";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ข้อมูลMapล้มเหลว";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ข้อมูลMapล้มเหลว";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Parse failure of the remote XML. Chinese, English and Thai name RemoteXml, while the Korean
    /// names RemoteVersion.xml.
    /// </summary>
    public static string Update_RemoteXmlParseFailed
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "RemoteXml解析失败";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "RemoteXml解析失敗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "RemoteVersion.xml 해제 실패";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Analyzing RemoteXml Failed ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "RemoteXmlล้มเหลว";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "RemoteXmlล้มเหลว";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Text for an md5 mismatch of the remote XML. Like the parse-failure text, its Korean literal
    /// names RemoteVersion.xml while the other languages say RemoteXml.
    /// </summary>
    public static string Update_RemoteXmlFileMD5Incorrect
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "RemoteXml文件md5不正确";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "RemoteXml檔md5不正確";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "RemoteVersion.xml문서의 md5가 바르지 않습니다.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "md5 In RemoteXml Files Is Not Correct";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ข้อมูลRemoteXml md5ไม่ถูกต้อง";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ข้อมูลRemoteXml md5ไม่ถูกต้อง";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Text saying the remote XML file does not exist. CHINA and TW differ here (文件 versus 檔),
    /// unlike RET_FAIL_RES_FILE_NOT_EXIST, where they are equal.
    /// </summary>
    public static string Update_RemoteXmlFileNotExist
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "RemoteXml文件不存在";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "RemoteXml檔不存在";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "RemoteVersion.xml문서가 존재하지 않습니다.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "RemoteXml Files Do Not Exist ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ไม่มีข้อมูลRemoteXmlนี้";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ไม่มีข้อมูลRemoteXmlนี้";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Text for an incorrect remote XML path. The Thai literal says only that RemoteXml is not
    /// correct and does not mention the path.
    /// </summary>
    public static string Update_RemoteXmlPathIncorrect
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "RemoteXml路径不正确";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "RemoteXml路徑不正確";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "RemoteXml의 경로가 바르지 않습니다.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Path Of RemoteXml Is Not Correct";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "RemoteXmlไม่ถูกต้อง";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "RemoteXmlไม่ถูกต้อง";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Save failure of LocalXml. Its English and Korean match RET_FAIL_SAVE_LOCAL_XML_FILE apart
    /// from the capitalised file token.
    /// </summary>
    public static string Update_LocalXmlSaveFailed
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "LocalXml保存失败";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "LocalXml保存失敗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "LocalXml 저장 실패";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Saving LocalXml Failed ";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "บันทึกLocalXmlล้มเหลว";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "บันทึกLocalXmlล้มเหลว";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Failure text for moving resources, the error partner of Update_TransferResource. The Thai
    /// literal speaks of a failed data load.
    /// </summary>
    public static string Update_ResourceTransferFailed
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "资源转移失败";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "資源轉移失敗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "리소스 이전 실패";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Transfering Resources Failed";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "โหลดข้อมูลล้มเหลว";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "โหลดข้อมูลล้มเหลว";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Failure text for releasing resources. Korean again uses the decompression wording, and Thai
    /// speaks of a failed installation.
    /// </summary>
    public static string Update_ResourceReleaseFailed
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "释放资源失败";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "釋放資源失敗";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "리소스 압축해제 실패";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Releasing Resources Failed";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ติดตั้งข้อมูลล้มเหลว";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ติดตั้งข้อมูลล้มเหลว";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Text for an interrupted operation. The Thai literal differs in sense, speaking of being
    /// dropped from the system, while Korean is the single word for stop.
    /// </summary>
    public static string Update_Abort
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "中断操作";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "中斷操作";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "중단";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Interrupting Operation";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "หลุดจากระบบ";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "หลุดจากระบบ";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Template with {0:F1}, which formats a number in fixed-point with one decimal. For example,
    /// passing 12 gives 12.0, and passing 3.456 gives 3.5. Without a format provider, string.Format
    /// uses the current culture, so the decimal separator can be a comma.
    /// </summary>
    public static string Update_Download1
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        // The placeholder is followed directly by MB with no space in every
                        // covered language. Passing 3.456 therefore shows 3.5MB.
                        strContent = "检测到有{0:F1}MB游戏资源需要更新!";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "檢測到有{0:F1}MB遊戲資源需要更新!";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "{0:F1}MB의 신규 리소스가 있습니다!";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Find {0:F1}MB Resources Need To Update.";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ตรวจพบข้อมูลต้องอัพเดท{0:F1}MB!";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ตรวจพบข้อมูลต้องอัพเดท{0:F1}MB!";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Template for the amount downloaded during play, again with {0:F1}. Passing 0.04 shows 0.0MB,
    /// because one decimal rounds it down.
    /// </summary>
    public static string Update_Download2
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        strContent = "游戏过程中需要下载{0:F1}MB资源";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "遊戲過程中需要下載{0:F1}MB資源";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "{0:F1}MB의 리소스를 다운받아야 합니다.";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Need To Download {0:F1}MB Resources.";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ตัวเกมส์ต้องดาวน์โหลดอีก{0:F1}MB";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ตัวเกมส์ต้องดาวน์โหลดอีก{0:F1}MB";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Warning about mobile data, wrapped in parentheses. Inside, a red hex tag opens the text and
    /// [-] closes it, and all of this is returned as literal characters.
    /// </summary>
    public static string Update_NotWIFI
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        // The [ff0000] and [-] markers must stay paired. If one is dropped, the
                        // returned text carries an unbalanced tag into whatever displays it.
                        strContent = "([ff0000]当前不是WIFI网络，请注意流量[-])";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "([ff0000]當前不是WIFI網路，請注意流量[-])";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "([ff0000]wifi상태가 아니니 데이터 사용을 주의해주세요![-])";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "([ff0000]Not With WIFI Now, Pay Attention To Network Traffic[-])";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "([ff0000]ไม่ได้เชือมต่อWIFI ระวังจะเสียค่าเน็ต[-])";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "([ff0000]ไม่ได้เชือมต่อWIFI ระวังจะเสียค่าเน็ต[-])";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Template with {0:F2}, two decimals. For example, passing 3.456 in English gives "Need To
    /// Download 3.46MB Resources For Next Scene. Continue?". The Korean text asks the user to
    /// continue rather than asking whether to.
    /// </summary>
    public static string Update_Download3
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        // F2 pads as well as rounds: passing 5 shows 5.00MB, and passing 0.005
                        // shows 0.01MB under the usual rounding of that format.
                        strContent = "下一场景资源有{0:F2}MB需要下载，是否继续!";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "下一場景資源有{0:F2}MB需要下載，是否繼續!";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "{0:F2}MB의 리소스를 다운받아야합니다. 계속해주세요!";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "Need To Download {0:F2}MB Resources For Next Scene. Continue?";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "ฉากต่อไปต้องโหลดอีก{0:F2}MB จะทำต่อไหม!";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "ฉากต่อไปต้องโหลดอีก{0:F2}MB จะทำต่อไหม!";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            return strContent;
        }
    }

    /// <summary>
    /// Notice that the paused-download state will be cancelled. It is wrapped in parentheses with a
    /// yellow hex tag closed by [-], in the same form as Update_NotWIFI.
    /// </summary>
    public static string Update_ContinueUpdate
    {
        get
        {
            string strContent = string.Empty;
            LanguageType language = Localize.language;
            switch (language)
            {
                case LanguageType.CHINA:
                    {
                        // The yellow tag here uses upper-case hex digits, while Update_NotWIFI
                        // uses lower case. The getter returns whichever case is written in the
                        // literal.
                        strContent = "([FFFF00]将取消暂停下载状态[-])";
                        break;
                    }
                case LanguageType.TW:
                    {
                        strContent = "([FFFF00]將取消暫停下載狀態[-])";
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        strContent = "([FFFF00]다운로드 일시정지 상태가 종료됩니다.[-])";
                        break;
                    }
                case LanguageType.ENGLISH:
                    {
                        strContent = "([FFFF00]Will Deselect to Pause Downloads[-])";
                        break;
                    }
                case LanguageType.FRANCE: { break; }
                case LanguageType.GERMAN: { break; }
                case LanguageType.TH:
                    {
                        strContent = "([FFFF00]จะยกเลิกการหยุดดาวน์โหลด[-])";
                        break;
                    }
                case LanguageType.FEILIPIN:
                    {
                        strContent = "([FFFF00]จะยกเลิกการหยุดดาวน์โหลด[-])";
                        break;
                    }
                case LanguageType.VN: { break; }
                default: break;
            }
            // Like every getter in the class, this returns either the matched literal or
            // string.Empty, so a caller checking for an untranslated language can test for an
            // empty string.
            return strContent;
        }
    }

}
