// Stand-in for VCL.NET's message records (Borland.Vcl.Messages), which no registry serves: the types
// the unit Messages names, declared and nothing more.
namespace Borland.Vcl
{
	public class TMessageBase
	{
	}

	public class TMessage : TMessageBase
	{
	}

	public class TMessageCracker : TMessageBase
	{
		public TMessage OriginalMessage;
	}

	public class TWMActivate : TMessageCracker { }
	public class TWMActivateApp : TMessageCracker { }
	public class TWMCharToItem : TMessageCracker { }
	public class TWMCommand : TMessageCracker { }
	public class TWMCompareItem : TMessageCracker { }
	public class TWMContextMenu : TMessageCracker { }
	public class TWMDeleteItem : TMessageCracker { }
	public class TWMDrawItem : TMessageCracker { }
	public class TWMEnable : TMessageCracker { }
	public class TWMEndSession : TMessageCracker { }
	public class TWMEraseBkgnd : TMessageCracker { }
	public class TWMGetMinMaxInfo : TMessageCracker { }
	public class TWMGetText : TMessageCracker { }
	public class TWMHelp : TMessageCracker { }
	public class TWMInitMenu : TMessageCracker { }
	public class TWMInitMenuPopup : TMessageCracker { }
	public class TWMKey : TMessageCracker { }
	public class TWMKillFocus : TMessageCracker { }
	public class TWMMDIActivate : TMessageCracker { }
	public class TWMMeasureItem : TMessageCracker { }
	public class TWMMenuChar : TMessageCracker { }
	public class TWMMenuSelect : TMessageCracker { }
	public class TWMMouse : TMessageCracker { }
	public class TWMMouseActivate : TMessageCracker { }
	public class TWMMouseWheel : TMessageCracker { }
	public class TWMNCCalcSize : TMessageCracker { }
	public class TWMNCCreate : TMessageCracker { }
	public class TWMNCHitMessage : TMessageCracker { }
	public class TWMNCPaint : TMessageCracker { }
	public class TWMNextDlgCtl : TMessageCracker { }
	public class TWMNoParams : TMessageCracker { }
	public class TWMNotify : TMessageCracker { }
	public class TWMPaint : TMessageCracker { }
	public class TWMParentNotify : TMessageCracker { }
	public class TWMPosition : TMessageCracker { }
	public class TWMPrint : TMessageCracker { }
	public class TWMQueryEndSession : TMessageCracker { }
	public class TWMScroll : TMessageCracker { }
	public class TWMSetCursor : TMessageCracker { }
	public class TWMSetFocus : TMessageCracker { }
	public class TWMSetText : TMessageCracker { }
	public class TWMSettingChange : TMessageCracker { }
	public class TWMShowWindow : TMessageCracker { }
	public class TWMSize : TMessageCracker { }
	public class TWMSysCommand : TMessageCracker { }
	public class TWMWinIniChange : TMessageCracker { }
	public class TWMWindowPosMsg : TMessageCracker { }
}
