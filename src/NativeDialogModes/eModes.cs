/*
 * Lists the two native dialog modes: a web view dialog, or fast app-switch sharing.
 */
using Facebook.MiniJSON;



namespace NativeDialogModes
{
	public enum eModes
	{
		WEBVIEW_DIALOG_MODE,
		FAST_APP_SWITCH_SHARE_DIALOG
	}


};
