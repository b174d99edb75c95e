/*
 * Wraps a raw window handle in IWin32Window so that Windows Forms calls taking an owner window can
 * use it; the handle is not checked.
 */
using System;
using System.Text; //for StringBuilder class
using Agilent.SoldaTor.Plugin.Framework;
using Agilent.SoldaTor.Util.DopFacade;
using System.Resources;

namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
  public class Win32WindowWrapper : System.Windows.Forms.IWin32Window
  {
    private IntPtr _hwnd;

    public Win32WindowWrapper(IntPtr handle)
    {
      _hwnd = handle;
    }

    public IntPtr Handle
    {
      get { return _hwnd; }
    }
  }
}
