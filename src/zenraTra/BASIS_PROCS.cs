/*
 * Keeps a panel's scrollbars in step with a bitmap that may be larger than the drawing area, and
 * turns scroll events into clamped scroll offsets. Rollbalkenverw shows or hides VSProps and
 * HSProps and sets their ranges from BasisBitmap and GDIPlusClientSize. VertRollbalken and
 * HorzRollbalken then move the matching Value and report through an out flag whether it changed,
 * so the caller knows when to redraw. All state lives in the shared BASIS_GLOBALS object, and
 * Rollbalkenverw should run after the bitmap or client size changes so the Maximum used for
 * clamping is current.
 */
using System;

namespace zenraTra
{
    [CLSCompliant(true)]
    public class BASIS_PROCS
    {
        private BASISPROJEKT BPrj;
        private BASIS_GLOBALS BGlobals;

        public BASIS_PROCS(BASIS_GLOBALS BasisGlobals)
        {
            BGlobals = BasisGlobals;

            // The reference is copied once here, so if BGlobals.BPrj is replaced later, this
            // instance keeps the earlier one.
            BPrj = BGlobals.BPrj;
        }

        #region "Form Procs"
        #region "Form Rollbalken"
        private delegate void RollbalkenverwDelegate();
        public void Rollbalkenverw()
        {
            // Calls from a worker thread are re-queued onto the panel's UI thread. BeginInvoke
            // does not wait, so the scrollbars may not be updated yet when this returns.
            if (BGlobals.FormPanel.InvokeRequired)
            {
                // Required when accessing from another thread
                RollbalkenverwDelegate del = new RollbalkenverwDelegate(Rollbalkenverw);
                BGlobals.FormPanel.BeginInvoke(del);
                return;
            } // End of if (this.InvokeRequired)

            try
            {
                if (BGlobals.BasisBitmap.Height <= BGlobals.GDIPlusClientSize.Height)
                {
                    BGlobals.FormPanel.VerticalScroll.Visible = false;
                    BGlobals.VSProps.Visible = false;
                    // When the bitmap fits, the offset is reset so no stale scroll position is
                    // left over.
                    BGlobals.VSProps.Value = BGlobals.VSProps.Minimum;
                }
                else
                {
                    BGlobals.FormPanel.VerticalScroll.Visible = true;
                    BGlobals.VSProps.Visible = true;
                    BGlobals.VSProps.Minimum = 0;
                    // The range is the number of pixels that do not fit, e.g. bitmap height 1000
                    // and client height 600 give Maximum 400, so Value runs from 0 to 400.
                    BGlobals.VSProps.Maximum = Math.Min(BGlobals.BasisBitmap.Height - BGlobals.GDIPlusClientSize.Height, BGlobals.BasisBitmap.Height);
                    BGlobals.VSProps.Enabled = true;
                } // End of if

                if (BGlobals.BasisBitmap.Width <= BGlobals.GDIPlusClientSize.Width)
                {
                    BGlobals.FormPanel.HorizontalScroll.Visible = false;
                    BGlobals.HSProps.Visible = false;
                    BGlobals.HSProps.Value = BGlobals.HSProps.Minimum;
                }
                else
                {
                    BGlobals.FormPanel.HorizontalScroll.Visible = true;
                    BGlobals.HSProps.Visible = true;
                    BGlobals.HSProps.Minimum = 0;
                    BGlobals.HSProps.Maximum = Math.Min(BGlobals.BasisBitmap.Width - BGlobals.GDIPlusClientSize.Width, BGlobals.BasisBitmap.Width);
                    BGlobals.HSProps.Enabled = true;
                } // End of if
            }
            catch (Exception ex)
            {
                // Any exception is logged through the project object and not rethrown, so a
                // failure leaves the scrollbars as they were.
                BPrj.Ausnahmeprotokollierung(ex, true);
            } // End of try ... Catch ... 
        } // End of Rollbalkenverw

        public void VertRollbalken(System.Windows.Forms.ScrollEventArgs sea, out bool Aktualisieren)
        {
            // Starts as false, so the EndScroll and unknown event types, which return early,
            // report no change.
            Aktualisieren = false;
            int neu;
            int alt;

            neu = alt = BGlobals.VSProps.Value;
            switch (sea.Type)
            {
                case System.Windows.Forms.ScrollEventType.SmallDecrement:
                    neu--;
                    break;

                case System.Windows.Forms.ScrollEventType.SmallIncrement:
                    neu++;
                    break;

                case System.Windows.Forms.ScrollEventType.LargeDecrement:
                    // A page step moves half the visible height, e.g. 300 pixels for a 600-pixel
                    // client area.
                    neu -= BGlobals.GDIPlusClientSize.Height / 2;
                    break;

                case System.Windows.Forms.ScrollEventType.LargeIncrement:
                    neu += BGlobals.GDIPlusClientSize.Height / 2;
                    break;

                // ThumbPosition and ThumbTrack both take the position from the event, so dragging
                // the thumb scrolls live.
                case System.Windows.Forms.ScrollEventType.ThumbPosition:
                    neu = sea.NewValue;
                    break;

                case System.Windows.Forms.ScrollEventType.ThumbTrack:
                    neu = sea.NewValue;
                    break;

                case System.Windows.Forms.ScrollEventType.First:
                    neu = BGlobals.VSProps.Minimum;
                    break;

                case System.Windows.Forms.ScrollEventType.Last:
                    neu = BGlobals.VSProps.Maximum;
                    break;

                case System.Windows.Forms.ScrollEventType.EndScroll:
                // EndScroll and any other event type leave the value untouched.
                default:
                    // Ignorieren
                    return;
            } // End of switch
            // Clamps to the range set by Rollbalkenverw, e.g. Value 100 with a 300 page step gives
            // -200, which becomes 0.
            if (neu < BGlobals.VSProps.Minimum)
            {
                neu = BGlobals.VSProps.Minimum;
            } // End of if
            if (neu > BGlobals.VSProps.Maximum)
            {
                neu = BGlobals.VSProps.Maximum;
            } // End of if
            // Value is only written, and a redraw only requested, when the clamped result differs
            // from the old value.
            if (neu != alt)
            {
                BGlobals.VSProps.Value = neu;
                Aktualisieren = true;
            } // End of if
        } // End of VertRollbalken

        /// <summary>
        /// Same logic as VertRollbalken but on HSProps, with widths in place of heights.
        /// </summary>
        public void HorzRollbalken(System.Windows.Forms.ScrollEventArgs sea, out bool Aktualisieren)
        {
            Aktualisieren = false;
            int neu;
            int alt;

            neu = alt = BGlobals.HSProps.Value;
            switch (sea.Type)
            {
                case System.Windows.Forms.ScrollEventType.SmallDecrement:
                    neu--;
                    break;

                case System.Windows.Forms.ScrollEventType.SmallIncrement:
                    neu++;
                    break;

                case System.Windows.Forms.ScrollEventType.LargeDecrement:
                    // A page step moves half the visible width.
                    neu -= BGlobals.GDIPlusClientSize.Width / 2;
                    break;

                case System.Windows.Forms.ScrollEventType.LargeIncrement:
                    neu += BGlobals.GDIPlusClientSize.Width / 2;
                    break;

                case System.Windows.Forms.ScrollEventType.ThumbPosition:
                    neu = sea.NewValue;
                    break;

                case System.Windows.Forms.ScrollEventType.ThumbTrack:
                    neu = sea.NewValue;
                    break;

                case System.Windows.Forms.ScrollEventType.First:
                    neu = BGlobals.HSProps.Minimum;
                    break;

                case System.Windows.Forms.ScrollEventType.Last:
                    neu = BGlobals.HSProps.Maximum;
                    break;

                case System.Windows.Forms.ScrollEventType.EndScroll:
                default:
                    // Ignorieren
                    return;
            } // End of switch
            if (neu < BGlobals.HSProps.Minimum)
            {
                neu = BGlobals.HSProps.Minimum;
            } // End of if
            // Clamps to the Maximum computed from the width overflow in Rollbalkenverw.
            if (neu > BGlobals.HSProps.Maximum)
            {
                neu = BGlobals.HSProps.Maximum;
            } // End of if
            if (neu != alt)
            {
                BGlobals.HSProps.Value = neu;
                Aktualisieren = true;
            } // End of if
        } // End of HorzRollbalken
        #endregion
        #endregion
    } // End of Class BASIS_PROCS
} // End of Namespace zenraTra
