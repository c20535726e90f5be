/*
 * A TreeView that is drawn double-buffered with less flicker. When user painting is on, OnPaint
 * asks the native tree control to print its client area into the buffered Graphics. WndProc
 * swallows background-erase messages, so the control is not cleared before that paint.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace GalneVan.Tools.SysTreeView
{
    public class SysTreeView : TreeView
    {
        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SysTreeView()
        {
            // With OptimizedDoubleBuffer and AllPaintingInWmPaint, OnPaint draws to an off-screen
            // buffer that is copied to the screen in one step.
            SetStyle(ControlStyles.AllPaintingInWmPaint |ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
        }

        #endregion

        #region Draw

        protected override void OnPaint(PaintEventArgs e)
        {

            if (GetStyle(ControlStyles.UserPaint))
            {

                Message m=new Message();
                m.HWnd = Handle;
                m.Msg = 792;//WM_PRINTCLIENT
                m.WParam = e.Graphics.GetHdc();
                m.LParam = (IntPtr)0x00000004;//PRF_CLIENT

                // DefWndProc hands the message straight to the native tree control, which draws
                // its items into the buffer's device context.
                DefWndProc(ref m);

                // The device context taken by GetHdc must be released before base.OnPaint uses the
                // same Graphics.
                e.Graphics.ReleaseHdc(m.WParam);
            }

            base.OnPaint(e);
        }

        #endregion

        #region Ignore Flicker Message

        /*
         * Handles WM_ERASEBKGND messages (which let us cancel the message), and
         * returns 1 (unless being overridden by derived controls) on the fly.
         */
        protected override void WndProc(ref Message m)
        {
            const int WM_ERASEBKGND = 0x0014;
            switch (m.Msg)
            {
                case WM_ERASEBKGND:
                    // Reporting 1 tells Windows the background is already erased, so no separate
                    // erase pass paints over the control.
                    m.Result = (IntPtr)1;
                    return;
                default:
                    break;
            }
            base.WndProc(ref m);
        }
       
        #endregion


    }
}
