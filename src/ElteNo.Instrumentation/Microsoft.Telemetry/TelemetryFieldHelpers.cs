/*
 * Supplies the UTF-8 bytes of event and field names as properties, each getter copying a u8
 * literal into a fresh byte array that converts implicitly to Span<byte>. Because the copy is made
 * on every read, writes through one returned span never reach the literal or any other caller's
 * span, and two reads of the same property give two separate arrays. The arrays hold only the
 * text's bytes: ToArray copies just the span's Length, which leaves out the trailing zero a u8
 * literal carries past its end, so no name here is null-terminated.
 */
namespace Microsoft.Telemetry
{
    using System;

    /// <summary>
    /// The utf-8 event and field names that the generated <c>StoreAsimovLogger</c> writes; each caller gives the length.
    /// Each is a new writable copy, as the callers take a writable reference to its first byte.
    /// </summary>
    internal static class TelemetryFieldHelpers
    {
        /// <summary>
        /// The property name is the text plus a Name suffix, so AumIdName yields the five bytes of
        /// "AumId".
        /// </summary>
        public static Span<byte> AumIdName => "AumId"u8.ToArray();
        /// <summary>
        /// The part up to and including the underscore is dropped, so this yields only the 27 bytes
        /// of "AndroidCompatibilityMetrics".
        /// </summary>
        public static Span<byte> MicrosoftWindowsStoreName_AndroidCompatibilityMetrics => "AndroidCompatibilityMetrics"u8.ToArray();
        public static Span<byte> MicrosoftWindowsStoreName_AuthTokenRequestMetrics => "AuthTokenRequestMetrics"u8.ToArray();
        public static Span<byte> MicrosoftWindowsStoreName_InstallationAbandonedMetrics => "InstallationAbandonedMetrics"u8.ToArray();
        public static Span<byte> MicrosoftWindowsStoreName_RestoreDeviceMetrics => "RestoreDeviceMetrics"u8.ToArray();
        /// <summary>
        /// Properties without a Name suffix yield their own name unchanged, underscore included, so
        /// this one gives all 31 bytes of "ModernAppLaunch_VisibleComplete".
        /// </summary>
        public static Span<byte> ModernAppLaunch_VisibleComplete => "ModernAppLaunch_VisibleComplete"u8.ToArray();
        public static Span<byte> ModernAppResize_UIResponsive => "ModernAppResize_UIResponsive"u8.ToArray();
        public static Span<byte> ModernAppResize_VisibleComplete => "ModernAppResize_VisibleComplete"u8.ToArray();
        public static Span<byte> ModernAppResume_UIResponsive => "ModernAppResume_UIResponsive"u8.ToArray();
        public static Span<byte> ModernAppResume_VisibleComplete => "ModernAppResume_VisibleComplete"u8.ToArray();
        public static Span<byte> PackageFamilyNameName => "PackageFamilyName"u8.ToArray();
        public static Span<byte> PackageFullNameName => "PackageFullName"u8.ToArray();
        public static Span<byte> PartA_PrivTagsName => "PartA_PrivTags"u8.ToArray();
        public static Span<byte> PsmKeyName => "PsmKey"u8.ToArray();
        public static Span<byte> UIResponsiveName => "UIResponsive"u8.ToArray();
        public static Span<byte> ViewIdName => "ViewId"u8.ToArray();
        /// <summary>
        /// Underscores that belong to the text stay; only the Name suffix is removed, giving the
        /// nine bytes of "__TlgCV__".
        /// </summary>
        public static Span<byte> __TlgCV__Name => "__TlgCV__"u8.ToArray();
        public static Span<byte> authorityName => "authority"u8.ToArray();
        public static Span<byte> conditionName => "condition"u8.ToArray();
        public static Span<byte> correlationIdName => "correlationId"u8.ToArray();
        public static Span<byte> displayPurposeName => "displayPurpose"u8.ToArray();
        public static Span<byte> dwordMetadata3Name => "dwordMetadata3"u8.ToArray();
        public static Span<byte> dwordMetadata4Name => "dwordMetadata4"u8.ToArray();
        public static Span<byte> errorCodeName => "errorCode"u8.ToArray();
        public static Span<byte> errorMessageName => "errorMessage"u8.ToArray();
        public static Span<byte> filepathName => "filepath"u8.ToArray();
        public static Span<byte> hasWebAccountName => "hasWebAccount"u8.ToArray();
        /// <summary>
        /// The shortest name here, at two bytes; every name is ASCII, so each byte count equals its
        /// character count.
        /// </summary>
        public static Span<byte> idName => "id"u8.ToArray();
        public static Span<byte> isSystemProviderName => "isSystemProvider"u8.ToArray();
        public static Span<byte> lineNumberName => "lineNumber"u8.ToArray();
        public static Span<byte> logMessageName => "logMessage"u8.ToArray();
        public static Span<byte> memberNameName => "memberName"u8.ToArray();
        /// <summary>
        /// The longest name here, at 22 bytes.
        /// </summary>
        public static Span<byte> numberDeferredRestoresName => "numberDeferredRestores"u8.ToArray();
        public static Span<byte> numberDelayedRestoresName => "numberDelayedRestores"u8.ToArray();
        public static Span<byte> numberManualRestoresName => "numberManualRestores"u8.ToArray();
        public static Span<byte> numberStoreAppsBackupName => "numberStoreAppsBackup"u8.ToArray();
        public static Span<byte> numberTotalAppsBackupName => "numberTotalAppsBackup"u8.ToArray();
        public static Span<byte> promptTypeName => "promptType"u8.ToArray();
        public static Span<byte> providersName => "providers"u8.ToArray();
        public static Span<byte> responseErrorCodeName => "responseErrorCode"u8.ToArray();
        public static Span<byte> responseErrorMessageName => "responseErrorMessage"u8.ToArray();
        public static Span<byte> responseStatusName => "responseStatus"u8.ToArray();
        public static Span<byte> resultName => "result"u8.ToArray();
        public static Span<byte> webPromptTypeName => "webPromptType"u8.ToArray();
        public static Span<byte> wstrMetadata1Name => "wstrMetadata1"u8.ToArray();
        /// <summary>
        /// Case is kept exactly as written, with no normalizing, so wstrMetadata2Name starts with a
        /// lowercase byte while AumIdName starts with an uppercase one.
        /// </summary>
        public static Span<byte> wstrMetadata2Name => "wstrMetadata2"u8.ToArray();
    }
}
