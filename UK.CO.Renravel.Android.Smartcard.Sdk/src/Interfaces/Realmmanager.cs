/*
 * Exposes Java interfaces from a smartcard SDK package to .NET code, so that C# can call Java
 * objects that implement them and can also implement them for Java callers. Every interface
 * extends IJavaObject, IDisposable and IJavaPeerable. Every member carries a Register attribute
 * holding three things: the Java name, the JNI type descriptor and a connector string. The
 * connector string names a handler getter on an invoker type in the SmartCardSdkMain assembly, and
 * the runtime uses it to route calls across the bridge in either direction. Properties stand for
 * Java getters, and the nullable annotations record which references may come back null.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System.Collections.Generic;
using Java.Util;
using UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto;
using UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response;
using UK.CO.Renravel.Android.Smartcard.Sdk.Client;
using UK.CO.Renravel.Android.Smartcard.Sdk.Enums;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces
{
    /// <summary>
    /// Binds the Java interface IRealmManager. The second Register argument is empty because a type
    /// has no JNI descriptor. The third argument names the invoker type that wraps any Java object
    /// implementing this interface when it reaches managed code. The interface has getters for
    /// whole collections, lookups keyed by a string or by a byte array, writers such as AddOr*,
    /// Delete*, Refresh* and Update*, and Init and Clear. Every one of these calls crosses into
    /// Java, so renaming a member here without changing its Register strings keeps the Java binding
    /// intact. Changing the Register strings breaks it.
    /// </summary>
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/interfaces/IRealmManager", "", "UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker")]
    public interface IRealmManager : global::Android.Runtime.IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// This getter returns a java.util.List, which is presented here as
        /// IList&lt;AIDATRResolverDTO&gt;. The nullable annotation tells callers to check for null
        /// before enumerating.
        /// </summary>
        global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.AIDATRResolverDTO>? AIDATRResolvers {
            // The descriptor "()Ljava/util/List;" reads as no arguments returning a
            // java.util.List. JNI descriptors erase generics, so the element type
            // AIDATRResolverDTO appears only in the C# declaration. If the two disagree, the
            // mismatch shows up when elements are read, not when the binding loads.
            [global::Android.Runtime.Register ("getAIDATRResolvers", "()Ljava/util/List;", "GetGetAIDATRResolversHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")] get;
        }

        /// <summary>
        /// This is a list of SchemeConfigDTO, the same element type that GetSchemeConfig,
        /// GetSchemeConfigsByATR and FirstVirtualSchemeConfig return one by one. The whole list may
        /// be null, per the annotation.
        /// </summary>
        global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO>? AllSchemeConfigs {
            // As with the other list getters, the descriptor says only java.util.List. The
            // SchemeConfigDTO element type comes from the C# declaration alone.
            [global::Android.Runtime.Register ("getAllSchemeConfigs", "()Ljava/util/List;", "GetGetAllSchemeConfigsHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")] get;
        }

        /// <summary>
        /// A java.util.Map is presented as IDictionary&lt;string, string&gt;, so keys and values
        /// are read as strings on the managed side. The dictionary itself may be null.
        /// </summary>
        global::System.Collections.Generic.IDictionary<string, string>? AllSchemeResolvers {
            // The descriptor "()Ljava/util/Map;" carries no key or value types. The
            // string-to-string typing rests entirely on the C# signature above.
            [global::Android.Runtime.Register ("getAllSchemeResolvers", "()Ljava/util/Map;", "GetGetAllSchemeResolversHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")] get;
        }

        /// <summary>
        /// This returns every SyncStatusDTO at once. GetSyncStatus(string) fetches a single entry
        /// by a string argument.
        /// </summary>
        global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SyncStatusDTO>? AllSyncStatus {
            // The descriptor returns java.util.List with no arguments, and the SyncStatusDTO
            // element type is recorded only in C#.
            [global::Android.Runtime.Register ("getAllSyncStatus", "()Ljava/util/List;", "GetGetAllSyncStatusHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")] get;
        }

        /// <summary>
        /// This returns a single SchemeConfigDTO rather than a list. The nullable annotation allows
        /// null, so callers must handle a missing value.
        /// </summary>
        global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO? FirstVirtualSchemeConfig {
            // A class-typed return is written in the descriptor as "L" plus the slash-separated
            // Java class path plus ";". Here that is
            // uk/co/renravel/android/smartcard/sdk/models/dto/SchemeConfigDTO.
            [global::Android.Runtime.Register ("getFirstVirtualSchemeConfig", "()Luk/co/renravel/android/smartcard/sdk/models/dto/SchemeConfigDTO;", "GetGetFirstVirtualSchemeConfigHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")] get;
        }

        /// <summary>
        /// The element type here is IntegrationInfo from the Client namespace, not a Dto type. It
        /// differs from IntegrationConfigDTO, which GetIntegrationConfig and
        /// AddOrUpdateIntegrationConfig use.
        /// </summary>
        global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo>? IntegrationInfoList {
            // The descriptor is the same erased "()Ljava/util/List;" as the other list getters.
            // Only the C# declaration ties the elements to IntegrationInfo.
            [global::Android.Runtime.Register ("getIntegrationInfoList", "()Ljava/util/List;", "GetGetIntegrationInfoListHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")] get;
        }

        /// <summary>
        /// The value is a C# long because the Java getter returns a primitive long. It cannot be
        /// null, unlike the reference-typed getters in this interface.
        /// </summary>
        long RenderImageCount {
            // In "()J", J is the JNI code for a 64-bit Java long. A C# int here would not match
            // the Java return type.
            [global::Android.Runtime.Register ("getRenderImageCount", "()J", "GetGetRenderImageCountHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")] get;
        }

        /// <summary>
        /// This returns the stored SDKConfigDTO, or null as the annotation allows.
        /// AddOrOverwriteSDKConfig writes a whole SDKConfigDTO, and UpdateSDKConfigAppValues takes
        /// four strings and returns one.
        /// </summary>
        global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO? SDKConfig {
            // The descriptor takes no arguments and returns the class
            // uk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO. The connector names
            // GetGetSDKConfigHandler on IRealmManagerInvoker.
            [global::Android.Runtime.Register ("getSDKConfig", "()Luk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO;", "GetGetSDKConfigHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")] get;
        }

        /// <summary>
        /// This is a primitive 64-bit count, so it is never null. It is the counterpart of
        /// RenderImageCount, here for scheme configs.
        /// </summary>
        long SchemeConfigCount {
            // "()J" again means no arguments returning a Java long. The connector string pairs the
            // handler getter name with the invoker type and the SmartCardSdkMain assembly,
            // separated by a colon.
            [global::Android.Runtime.Register ("getSchemeConfigCount", "()J", "GetGetSchemeConfigCountHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='addOrOverwriteSDKConfig' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.models.dto.SDKConfigDTO']]"
        [global::Android.Runtime.Register ("addOrOverwriteSDKConfig", "(Luk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO;)V", "GetAddOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        void AddOrOverwriteSDKConfig(global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='addOrUpdateBaseRenderImages' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;uk.co.renravel.android.smartcard.sdk.models.response.BaseRenderImage&gt;']]"
        [global::Android.Runtime.Register ("addOrUpdateBaseRenderImages", "(Ljava/util/List;)V", "GetAddOrUpdateBaseRenderImages_Ljava_util_List_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        void AddOrUpdateBaseRenderImages(global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.BaseRenderImage>? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='addOrUpdateIntegrationConfig' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.models.dto.IntegrationConfigDTO']]"
        [global::Android.Runtime.Register ("addOrUpdateIntegrationConfig", "(Luk/co/renravel/android/smartcard/sdk/models/dto/IntegrationConfigDTO;)V", "GetAddOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        void AddOrUpdateIntegrationConfig(global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='addOrUpdateSchemeConfig' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.models.dto.SchemeConfigDTO']]"
        [global::Android.Runtime.Register ("addOrUpdateSchemeConfig", "(Luk/co/renravel/android/smartcard/sdk/models/dto/SchemeConfigDTO;)V", "GetAddOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        void AddOrUpdateSchemeConfig(global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='clear' and count(parameter)=0]"
        [global::Android.Runtime.Register ("clear", "()V", "GetClearHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        void Clear();

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='deleteIntegrationConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("deleteIntegrationConfig", "(Ljava/lang/String;)V", "GetDeleteIntegrationConfig_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        void DeleteIntegrationConfig(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='deleteSchemeConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("deleteSchemeConfig", "(Ljava/lang/String;)V", "GetDeleteSchemeConfig_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        void DeleteSchemeConfig(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='getIntegrationConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getIntegrationConfig", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/IntegrationConfigDTO;", "GetGetIntegrationConfig_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO? GetIntegrationConfig(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='getRenderImage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getRenderImage", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/RenderImageDTO;", "GetGetRenderImage_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.RenderImageDTO? GetRenderImage(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='getSchemeConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getSchemeConfig", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/SchemeConfigDTO;", "GetGetSchemeConfig_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO? GetSchemeConfig(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='getSchemeConfigPhysicalReadMetaData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::Android.Runtime.Register ("getSchemeConfigPhysicalReadMetaData", "([B)Luk/co/renravel/android/smartcard/sdk/models/dto/SchemeConfigDTO;", "GetGetSchemeConfigPhysicalReadMetaData_arrayBHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO? GetSchemeConfigPhysicalReadMetaData(byte[]? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='getSchemeConfigsByATR' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::Android.Runtime.Register ("getSchemeConfigsByATR", "([B)Ljava/util/List;", "GetGetSchemeConfigsByATR_arrayBHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO>? GetSchemeConfigsByATR(byte[]? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='getSchemeInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register ("getSchemeInfo", "(Ljava/lang/String;Z)Luk/co/renravel/android/smartcard/sdk/client/SchemeInfo;", "GetGetSchemeInfo_Ljava_lang_String_ZHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo? GetSchemeInfo(string p0, bool p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='getSchemeInfoList' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("getSchemeInfoList", "(Z)Ljava/util/List;", "GetGetSchemeInfoList_ZHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> GetSchemeInfoList(bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='getSyncStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getSyncStatus", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/SyncStatusDTO;", "GetGetSyncStatus_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SyncStatusDTO? GetSyncStatus(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='init' and count(parameter)=0]"
        [global::Android.Runtime.Register ("init", "()V", "GetInitHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        void Init();

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='refreshAIDATRs' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;uk.co.renravel.android.smartcard.sdk.models.ATRAID&gt;']]"
        [global::Android.Runtime.Register ("refreshAIDATRs", "(Ljava/lang/String;Ljava/util/List;)V", "GetRefreshAIDATRs_Ljava_lang_String_Ljava_util_List_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        void RefreshAIDATRs(string p0, global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.ATRAID>? p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='refreshSchemeATRs' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;uk.co.renravel.android.smartcard.sdk.models.dto.SchemeATRDTO&gt;']]"
        [global::Android.Runtime.Register ("refreshSchemeATRs", "(Ljava/lang/String;Ljava/util/List;)V", "GetRefreshSchemeATRs_Ljava_lang_String_Ljava_util_List_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        void RefreshSchemeATRs(string p0, global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeATRDTO>? p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='updateRenderItemsInSchemeConfig' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("updateRenderItemsInSchemeConfig", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        void UpdateRenderItemsInSchemeConfig(string? p0, string? p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='updateSDKConfigAppValues' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("updateSDKConfigAppValues", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO;", "GetUpdateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO? UpdateSDKConfigAppValues(string p0, string p1, string p2, string p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='updateSyncStatusFailed' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable'] and parameter[4][@type='uk.co.renravel.android.smartcard.sdk.enums.enumSyncErrorCode']]"
        [global::Android.Runtime.Register ("updateSyncStatusFailed", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;)V", "GetUpdateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        void UpdateSyncStatusFailed(string? p0, string? p1, global::Java.Lang.Throwable? p2, global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='updateSyncStatusFailed' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='uk.co.renravel.android.smartcard.sdk.enums.enumSyncErrorCode']]"
        [global::Android.Runtime.Register ("updateSyncStatusFailed", "(Ljava/lang/String;Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;)V", "GetUpdateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        void UpdateSyncStatusFailed(string? p0, string? p1, global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IRealmManager']/method[@name='updateSyncStatusSuccess' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Date']]"
        [global::Android.Runtime.Register ("updateSyncStatusSuccess", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;)V", "GetUpdateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManagerInvoker, SmartCardSdkMain")]
        void UpdateSyncStatusSuccess(string? p0, string? p1, global::Java.Util.Date? p2);
    }

    /// <summary>
    /// Binds the Java interface ISDKConfigRepo, which has Open, Close, Add, Count and Get. Get is
    /// annotated non-null, unlike IRealmManager.SDKConfig. That annotation is only a compile-time
    /// hint, because nothing at the bridge enforces it. Count returns a long through the "()J"
    /// descriptor. Add takes a single SDKConfigDTO, described as
    /// "(Luk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO;)V", where the trailing V
    /// means it returns nothing.
    /// </summary>
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/interfaces/ISDKConfigRepo", "", "UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ISDKConfigRepoInvoker")]
    public interface ISDKConfigRepo : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='ISDKConfigRepo']/method[@name='add' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.models.dto.SDKConfigDTO']]"
        [global::Android.Runtime.Register ("add", "(Luk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO;)V", "GetAdd_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ISDKConfigRepoInvoker, SmartCardSdkMain")]
        void Add(global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='ISDKConfigRepo']/method[@name='close' and count(parameter)=0]"
        [global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ISDKConfigRepoInvoker, SmartCardSdkMain")]
        void Close();

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='ISDKConfigRepo']/method[@name='count' and count(parameter)=0]"
        [global::Android.Runtime.Register ("count", "()J", "GetCountHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ISDKConfigRepoInvoker, SmartCardSdkMain")]
        long Count();

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='ISDKConfigRepo']/method[@name='get' and count(parameter)=0]"
        [global::Android.Runtime.Register ("get", "()Luk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO;", "GetGetHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ISDKConfigRepoInvoker, SmartCardSdkMain")]
        global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO Get();

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='ISDKConfigRepo']/method[@name='open' and count(parameter)=0]"
        [global::Android.Runtime.Register ("open", "()V", "GetOpenHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ISDKConfigRepoInvoker, SmartCardSdkMain")]
        void Open();
    }

    /// <summary>
    /// Binds the Java interface ISDKEvents, whose one member, SDKInitialised, takes no arguments
    /// and returns nothing ("()V"). When a managed class implements this interface and is handed to
    /// Java, the connector GetSDKInitialisedHandler supplies the bridge that Java calls through.
    /// The Java method name starts with an uppercase letter, and the C# name keeps it unchanged.
    /// </summary>
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/interfaces/ISDKEvents", "", "UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ISDKEventsInvoker")]
    public interface ISDKEvents : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='ISDKEvents']/method[@name='SDKInitialised' and count(parameter)=0]"
        [global::Android.Runtime.Register ("SDKInitialised", "()V", "GetSDKInitialisedHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ISDKEventsInvoker, SmartCardSdkMain")]
        void SDKInitialised();
    }

    /// <summary>
    /// Binds the Java interface ISDKHttpResponse. It has two read-only properties, an integer code
    /// and a status enum, each backed by a Java getter named in its own Register attribute.
    /// </summary>
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/interfaces/ISDKHttpResponse", "", "UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ISDKHttpResponseInvoker")]
    public interface ISDKHttpResponse : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The value is a C# int because the Java getter returns a primitive int. It cannot be
        /// null.
        /// </summary>
        int HttpCode {
            [global::Android.Runtime.Register ("getHttpCode", "()I", "GetGetHttpCodeHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ISDKHttpResponseInvoker, SmartCardSdkMain")] get;
        }

        /// <summary>
        /// The Java side names its type enumHttpResponseStatus with a lowercase first letter, and
        /// C# presents it as EnumHttpResponseStatus. The descriptor shows it as a class reference,
        /// not a primitive. Even so, the property is declared without a nullable annotation.
        /// </summary>
        global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus HttpResponseStatus {
            // The return part
            // "Luk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus;" keeps the Java
            // spelling. That descriptor, not the C# type name, is what the runtime matches
            // against.
            [global::Android.Runtime.Register ("getHttpResponseStatus", "()Luk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus;", "GetGetHttpResponseStatusHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ISDKHttpResponseInvoker, SmartCardSdkMain")] get;
        }
    }

    /// <summary>
    /// Binds the Java interface ISyncEventHandler with a single callback, OnSyncComplete(bool). Its
    /// descriptor is "(Z)V", where Z is the JNI code for a Java boolean and V means it returns
    /// nothing. A managed implementation can be passed to Java, which calls it through the
    /// GetOnSyncComplete_ZHandler connector.
    /// </summary>
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/interfaces/ISyncEventHandler", "", "UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ISyncEventHandlerInvoker")]
    public interface ISyncEventHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='ISyncEventHandler']/method[@name='onSyncComplete' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("onSyncComplete", "(Z)V", "GetOnSyncComplete_ZHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ISyncEventHandlerInvoker, SmartCardSdkMain")]
        void OnSyncComplete(bool p0);
    }

    /// <summary>
    /// Binds the Java interface ITest. OnPostExecute is generic in Java over T, but C# takes the
    /// raw SmartcardClientResult. The JavaTypeParameters attribute keeps the Java type parameter
    /// name, because the descriptor
    /// "(Luk/co/renravel/android/smartcard/sdk/client/SmartcardClientResult;)V" has no trace of T.
    /// OnProgressUpdate takes a nullable string ("(Ljava/lang/String;)V").
    /// </summary>
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/interfaces/ITest", "", "UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ITestInvoker")]
    public interface ITest : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='ITest']/method[@name='onPostExecute' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.client.SmartcardClientResult&lt;T&gt;']]"
        [global::Android.Runtime.Register ("onPostExecute", "(Luk/co/renravel/android/smartcard/sdk/client/SmartcardClientResult;)V", "GetOnPostExecute_Luk_co_renravel_android_smartcard_sdk_client_SmartcardClientResult_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ITestInvoker, SmartCardSdkMain")]
        [global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
        void OnPostExecute(global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SmartcardClientResult? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='ITest']/method[@name='onProgressUpdate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("onProgressUpdate", "(Ljava/lang/String;)V", "GetOnProgressUpdate_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ITestInvoker, SmartCardSdkMain")]
        void OnProgressUpdate(string? p0);
    }

    /// <summary>
    /// Binds the Java interface IVircardaService. It has a QRReaderConfig getter and two calls.
    /// GetCardDataFromReadToken maps a GetCardDataFromReadTokenRequest to a
    /// GetCardDataFromReadTokenResponse. Hello takes no arguments and returns a
    /// HelloVircardaResponse. Both return types are declared without nullable annotations, unlike
    /// the getter. The Java method GetCardDataFromReadToken starts with an uppercase letter, so its
    /// Register name must keep that exact spelling.
    /// </summary>
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/interfaces/IVircardaService", "", "UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IVircardaServiceInvoker")]
    public interface IVircardaService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The QRReaderConfig property is backed by the Java getter getQRReaderConfig. The response
        /// type comes from the Models.Response namespace, and the nullable annotation allows null.
        /// </summary>
        global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetQRReaderConfigResponse? QRReaderConfig {
            // The descriptor takes no arguments and returns the class
            // uk/co/renravel/android/smartcard/sdk/models/response/GetQRReaderConfigResponse. Its
            // connector names IVircardaServiceInvoker.
            [global::Android.Runtime.Register ("getQRReaderConfig", "()Luk/co/renravel/android/smartcard/sdk/models/response/GetQRReaderConfigResponse;", "GetGetQRReaderConfigHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IVircardaServiceInvoker, SmartCardSdkMain")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IVircardaService']/method[@name='GetCardDataFromReadToken' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.client.GetCardDataFromReadTokenRequest']]"
        [global::Android.Runtime.Register ("GetCardDataFromReadToken", "(Luk/co/renravel/android/smartcard/sdk/client/GetCardDataFromReadTokenRequest;)Luk/co/renravel/android/smartcard/sdk/client/GetCardDataFromReadTokenResponse;", "GetGetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IVircardaServiceInvoker, SmartCardSdkMain")]
        global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.GetCardDataFromReadTokenResponse GetCardDataFromReadToken(global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.GetCardDataFromReadTokenRequest p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IVircardaService']/method[@name='hello' and count(parameter)=0]"
        [global::Android.Runtime.Register ("hello", "()Luk/co/renravel/android/smartcard/sdk/models/response/HelloVircardaResponse;", "GetHelloHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IVircardaServiceInvoker, SmartCardSdkMain")]
        global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.HelloVircardaResponse Hello();
    }
}

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Scytale
{
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/scytale/ErrorListener", "", "UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.IErrorListenerInvoker")]
    public interface IErrorListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/interface[@name='ErrorListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
        [global::Android.Runtime.Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.IErrorListenerInvoker, SmartCardSdkMain")]
        void OnError(global::Java.Lang.Exception? p0);
    }
}
