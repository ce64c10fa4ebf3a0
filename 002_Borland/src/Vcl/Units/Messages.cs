/*
 * Sets up the Messages unit: its static constructor forces the System, Windows, Types and SysConst
 * unit class constructors to run, then calls aun. UnwrapMessage turns a message object into a
 * TMessage. It reads the wrapped OriginalMessage when handed a TMessageCracker, or casts the
 * object directly otherwise. The nested class sj declares one private field per message record
 * name, typed by that record or by a shared record shape.
 */
namespace Borland.Vcl.Units
{
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Delphi.Units;
	using System.Windows.Forms;
	using Borland.Data.Common;

	/// <summary>
	/// Summary description for Messages.
	/// </summary>
	public sealed class Messages
	{
		/// <summary>
		/// Holds one field per message record name. Each field's type is the parameter layout that
		/// message is declared with. Nothing in the shown code creates an sj or touches these
		/// fields.
		/// </summary>
		private class sj
		{
			private TMessageBase TMessageBase;
			private TMessage TMessage;
			private TMessageCracker TMessageCracker;
			private TWMNoParams TWMNoParams;
			private TWMKey TWMKey;
			private TWMPosition TWMPosition;
			private TWMMouse TWMMouse;
			private TWMMouseWheel TWMMouseWheel;
			private TWMWindowPosMsg TWMWindowPosMsg;
			private TWMScroll TWMScroll;
			private TWMActivate TWMActivate;
			private TWMActivateApp TWMActivateApp;
			/// <summary>
			/// From here most fields share a layout type under a different name. For example,
			/// TWMCancelMode, TWMClose and TWMDestroy are all TWMNoParams, TWMChar and TWMKeyDown
			/// are TWMKey, and TWMLButtonDown is TWMMouse.
			/// </summary>
			private TWMNoParams TWMCancelMode;
			private TWMKey TWMChar;
			private TWMCharToItem TWMCharToItem;
			private TWMNoParams TWMChildActivate;
			private TWMNoParams TWMClear;
			private TWMNoParams TWMClose;
			private TWMCommand TWMCommand;
			private TWMCompareItem TWMCompareItem;
			private TWMNoParams TWMCopy;
			private TWMNoParams TWMCut;
			private TWMKey TWMDeadChar;
			private TWMDeleteItem TWMDeleteItem;
			private TWMNoParams TWMDestroy;
			private TWMNoParams TWMDestroyClipboard;
			private TWMNoParams TWMDrawClipboard;
			private TWMDrawItem TWMDrawItem;
			private TWMEnable TWMEnable;
			private TWMEndSession TWMEndSession;
			private TWMEraseBkgnd TWMEraseBkgnd;
			private TWMNoParams TWMFontChange;
			private TWMNoParams TWMGetDlgCode;
			private TWMNoParams TWMGetFont;
			private TWMNoParams TWMGetHotKey;
			private TWMGetMinMaxInfo TWMGetMinMaxInfo;
			private TWMGetText TWMGetText;
			private TWMNoParams TWMGetTextLength;
			private TWMScroll TWMHScroll;
			private TWMEraseBkgnd TWMIconEraseBkgnd;
			private TWMInitMenu TWMInitMenu;
			private TWMInitMenuPopup TWMInitMenuPopup;
			private TWMKey TWMKeyDown;
			private TWMKey TWMKeyUp;
			private TWMKillFocus TWMKillFocus;
			private TWMMouse TWMLButtonDblClk;
			private TWMMouse TWMLButtonDown;
			private TWMMouse TWMLButtonUp;
			private TWMMouse TWMMButtonDblClk;
			private TWMMouse TWMMButtonDown;
			private TWMMouse TWMMButtonUp;
			private TWMMDIActivate TWMMDIActivate;
			private TWMNoParams TWMMDIGetActive;
			private TWMNoParams TWMMDIIconArrange;
			private TWMNoParams TWMMDIRefreshMenu;
			private TWMMeasureItem TWMMeasureItem;
			private TWMMenuChar TWMMenuChar;
			private TWMMenuSelect TWMMenuSelect;
			private TWMMouseActivate TWMMouseActivate;
			private TWMMouse TWMMouseMove;
			private TWMPosition TWMMove;
			private TWMNCCalcSize TWMNCCalcSize;
			private TWMNCCreate TWMNCCreate;
			private TWMNoParams TWMNCDestroy;
			private TWMPosition TWMNCHitTest;
			private TWMNCHitMessage TWMNCHitMessage;
			private TWMNCHitMessage TWMNCLButtonDblClk;
			private TWMNCHitMessage TWMNCLButtonDown;
			private TWMNCHitMessage TWMNCLButtonUp;
			private TWMNCHitMessage TWMNCMButtonDblClk;
			private TWMNCHitMessage TWMNCMButtonDown;
			private TWMNCHitMessage TWMNCMButtonUp;
			private TWMNCHitMessage TWMNCMouseMove;
			private TWMNCPaint TWMNCPaint;
			private TWMNCHitMessage TWMNCRButtonDblClk;
			private TWMNCHitMessage TWMNCRButtonDown;
			private TWMNCHitMessage TWMNCRButtonUp;
			private TWMNextDlgCtl TWMNextDlgCtl;
			private TWMNotify TWMNotify;
			private TWMPaint TWMPaint;
			private TWMNoParams TWMPaintIcon;
			private TWMParentNotify TWMParentNotify;
			private TWMNoParams TWMPaste;
			private TWMNoParams TWMQueryDragIcon;
			private TWMQueryEndSession TWMQueryEndSession;
			private TWMNoParams TWMQueryNewPalette;
			private TWMNoParams TWMQueryOpen;
			private TWMNoParams TWMQueueSync;
			private TWMMouse TWMRButtonDblClk;
			private TWMMouse TWMRButtonDown;
			private TWMMouse TWMRButtonUp;
			private TWMNoParams TWMRenderAllFormats;
			private TWMSetCursor TWMSetCursor;
			private TWMSetFocus TWMSetFocus;
			private TWMSetText TWMSetText;
			private TWMShowWindow TWMShowWindow;
			private TWMSize TWMSize;
			private TWMKey TWMSysChar;
			private TWMNoParams TWMSysColorChange;
			private TWMSysCommand TWMSysCommand;
			private TWMKey TWMSysKeyDown;
			private TWMKey TWMSysKeyUp;
			private TWMNoParams TWMTimeChange;
			private TWMNoParams TWMQueryUIState;
			private TWMNoParams TWMUndo;
			private TWMCharToItem TWMVKeyToItem;
			private TWMScroll TWMVScroll;
			private TWMWindowPosMsg TWMWindowPosChanged;
			private TWMWindowPosMsg TWMWindowPosChanging;
			private TWMWinIniChange TWMWinIniChange;
			private TWMSettingChange TWMSettingChange;
			private TWMHelp TWMHelp;
			private TWMContextMenu TWMContextMenu;
			private TWMPrint TWMPrint;
			private TWMPrint TWMPrintClient;
		}

		/// <summary>
		/// Runs once, before any static member of Messages is first used. It makes sure the four
		/// units' static state exists before aun or UnwrapMessage can run. RunClassConstructor does
		/// not rerun a class constructor that has already executed.
		/// </summary>
		static Messages()
		{
			// The units are initialized in the listed order, with System first. A unit whose class
			// constructor depends on an earlier one therefore finds that one already set up.
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SysConst).TypeHandle);
			// Called last, after all four units are initialized; its body is empty.
			aun();
		}

		/// <summary>
		/// Returns the TMessage behind any message object. A TMessageCracker yields its
		/// OriginalMessage, and anything else is cast directly.
		/// </summary>
		public static TMessage UnwrapMessage(object Message)
		{
			TMessage rm;
			// The cracker test comes first, so a cracker always yields its OriginalMessage rather
			// than being cast itself.
			if (Message is TMessageCracker)
			{
				rm = (Message as TMessageCracker).OriginalMessage;
			}
			else
			{
				// The as cast never throws. A null argument, or an object that is not a TMessage,
				// gives null, so callers must handle a null result.
				rm = Message as TMessage;
			}
			return rm;
		}

		/// <summary>
		/// Has an empty body, so calling it from the static constructor adds no work beyond
		/// triggering that constructor.
		/// </summary>
		public static void aun()
		{
		}
	}
}
