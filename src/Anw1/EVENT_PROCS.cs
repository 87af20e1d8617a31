/*
 * Works out the room geometry from the size of the drawing area and paints the room background
 * into the shared bitmap. Groessen derives the floor rectangle and the room depth into AGlobals,
 * then calls Hintergrund, which picks a fill by the Raumgrafik mode: a plain colour, linear
 * gradients, linear gradients with a hatch overlay, or path gradients, followed by the floor
 * outline and four corner lines. Every fill colour passes through Diffuse_Reflexion, which darkens
 * it by a room factor and the ambient light value. Randomly chosen colours are kept in fields, so
 * a redraw without a colour change reuses them. Groessen runs between ThreadSynchroStart and
 * ThreadSynchroEnde, and Hintergrund marshals itself onto BPrj's thread in one mode.
 */
#pragma warning disable 1591

namespace Anw1 {
    
    
    /// <summary>
    ///Ereignisprozeduren
    ///******************</summary>
    [System.CLSCompliant(true)]
    public class EVENT_PROCS
    {
        /// <summary>
        /// Grafikfaktor für die Raumbodengröße und die Farbverläufe
        /// </summary>
        private const float GRAFIKFAKTOR = 0.6f;

        /// <summary>
        /// Copied from BGlobals in the constructor, so both refer to the same object; used for the
        /// thread bracketing calls, InvokeRequired/BeginInvoke marshalling and the transparency
        /// key.
        /// </summary>
        private zenraTra.BASISPROJEKT BPrj;

        /// <summary>
        /// The source of the drawing area size, the target bitmap graphics, the panel to
        /// invalidate, the shared random generator and the image display flag; every drawing method
        /// reads from it.
        /// </summary>
        private zenraTra.BASIS_GLOBALS BGlobals;

        /// <summary>
        /// Supplies the room settings read here (Raumfaktor, Raumgrafik, Umgebungslichtwert,
        /// HatchStyle) and receives the results written by Groessen (Raumtiefe, RaumbodenRect,
        /// Gr_Init).
        /// </summary>
        private ANW1_GLOBALS AGlobals;

        /// <summary>
        /// Hintergrundfarbe
        /// </summary>
        public System.Drawing.Color Hintergrundfarbe = System.Drawing.Color.Beige;

        /// <summary>
        /// Farbe_Links
        /// </summary>
        private System.Drawing.Color Farbe_Links = System.Drawing.Color.Red;

        /// <summary>
        /// Farbe_Oben
        /// </summary>
        private System.Drawing.Color Farbe_Oben = System.Drawing.Color.Beige;

        /// <summary>
        /// Farbe_Unten
        /// </summary>
        private System.Drawing.Color Farbe_Unten = System.Drawing.Color.Beige;

        /// <summary>
        /// Surroundcolor
        /// </summary>
        private System.Drawing.Color[] SurroundColor = new System.Drawing.Color[] {
                System.Drawing.Color.LimeGreen,
                System.Drawing.Color.CadetBlue,
                System.Drawing.Color.Blue,
                System.Drawing.Color.OrangeRed};

        /// <summary>
        /// Zentralfarbe
        /// </summary>
        private System.Drawing.Color Zentralfarbe = System.Drawing.Color.White;

        /// <summary>
        /// vier Polygonpunkte
        /// </summary>
        private System.Drawing.Point[] Plg_Points = new System.Drawing.Point[4];

        /// <summary>
        /// The shorter side of the drawing area, recomputed on each Groessen call; only Groessen
        /// reads it, to size the room depth.
        /// </summary>
        private int FormGrMin;

        /// <summary>
        /// Initialisierung
        /// </summary>
        /// <param name="BasisGlobals"></param>
        /// <param name="Anw1Globals"></param>
        public EVENT_PROCS(
                    zenraTra.BASIS_GLOBALS BasisGlobals,
                    ANW1_GLOBALS Anw1Globals)
        {
            // Übergabe Referenzen
            BGlobals = BasisGlobals;
            // BasisGlobals is dereferenced here at once, so it must not be null, and BGlobals has
            // to be assigned before this line.
            BPrj = BGlobals.BPrj;
            AGlobals = Anw1Globals;
        }

        /*------------------------------------------------------------------------------*\
        '   Prozedur Größen für die Linearfarbe bestimmen
        '   Parameter:  Farbwechsel
        \*-----------------------------------------------------------------------------*/

        /// <summary>
        /// Groessen
        /// </summary>
        /// <param name="Farbwechsel"></param>
        public void Groessen(bool Farbwechsel)
        {
            // Everything up to ThreadSynchroEnde runs between this pair of calls on BPrj,
            // including the writes to the shared geometry in AGlobals and the whole drawing pass.
            BPrj.ThreadSynchroStart();

            // wenn max Breite > max Höhe dann FormGrMin Größe Höhe
            if (BGlobals.GDIPlusClientSize.Width > BGlobals.GDIPlusClientSize.Height)
            {
                // For an 800 x 600 area this takes 600. A square area goes to the else branch,
                // which yields the same value.
                FormGrMin = BGlobals.GDIPlusClientSize.Height;
            }
            // wenn max Breite < max Höhe dann FormGrMin Größe Breite
            else
            {
                // For a 400 x 700 area this takes 400, so Raumtiefe.Y becomes (int)(400 *
                // Raumfaktor).
                FormGrMin = BGlobals.GDIPlusClientSize.Width;
            }

            // ' Tiefe des Raumes berechnen
            AGlobals.Raumtiefe.X = 0;

            // ' für den Raum vorgesehene Tiefe 
            AGlobals.Raumtiefe.Y = (int)(FormGrMin * AGlobals.Raumfaktor);

            // ' Raumbodengröße über Höhe des Zeichenbereiches berechnen
            AGlobals.RaumbodenRect.Height = (int)(BGlobals.GDIPlusClientSize.Height / ((AGlobals.Raumfaktor * GRAFIKFAKTOR) + 1));

            // Both halves use integer division, which centres the floor vertically. Example with
            // height 600 and Raumfaktor 1: the divisor is 1 * 0.6 + 1 = 1.6, Height = (int)(600 /
            // 1.6) = 375, Y = 300 - 187 = 113. The bands above and below become the top and bottom
            // walls. Raumfaktor 0 makes the floor fill the whole height.
            AGlobals.RaumbodenRect.Y = (int)((BGlobals.GDIPlusClientSize.Height / 2) - (AGlobals.RaumbodenRect.Height / 2));

            // ' Raumbodengröße über Breite des Zeichenbereiches berechnen
            AGlobals.RaumbodenRect.Width = (int)(BGlobals.GDIPlusClientSize.Width / ((AGlobals.Raumfaktor * GRAFIKFAKTOR) + 1));

            // Same centring horizontally. With width 800 and Raumfaktor 1: Width = (int)(800 /
            // 1.6) = 500, X = 400 - 250 = 150. This leaves 150 px on each side for the left and
            // right walls.
            AGlobals.RaumbodenRect.X = (int)((BGlobals.GDIPlusClientSize.Width / 2) - (AGlobals.RaumbodenRect.Width / 2));

            // wenn kein Bild angezeigt wird
            if (!BGlobals.Image_Anzeige)
            {
                // AGlobals.HatchStyle is passed by ref so that hatch mode can advance the stored
                // pattern. While an image is shown, only the geometry above is updated and nothing
                // is drawn.
                Hintergrund(
                    AGlobals.RaumbodenRect,
                    AGlobals.Raumfaktor,
                    AGlobals.Raumgrafik,
                    Farbwechsel,
                    AGlobals.Raumtiefe,
                    ref AGlobals.HatchStyle);

                // ' Show erzwingen
                BGlobals.FormPanel.Invalidate();
            }

            // Written after every Groessen call, whether or not the background was redrawn.
            AGlobals.Gr_Init = 0xffff;

            // Closes the bracket opened by ThreadSynchroStart. Every path through the method
            // reaches this line unless a call above throws.
            BPrj.ThreadSynchroEnde();
        }

        /*------------------------------------------------------------------------------*\
        '   Prozedur Konstruktionsebene zeichnen
        '   Parameter:  RaumbodenRect = Rechteckmaße für den Raumboden
        '               Raumfaktor = für die Größe des Fluchtpunktes
        '               Raumgrafik Flag(n)
        '               Farbwechsel Flag
        \*-----------------------------------------------------------------------------*/
        /// <summary>
        /// Hintergrund
        /// </summary>
        /// <param name="RaumbodenRect"></param>
        /// <param name="Raumfaktor"></param>
        /// <param name="Raumgrafik"></param>
        /// <param name="Farbwechsel"></param>
        /// <param name="Raumtiefe"></param>
        /// <param name="HatchStyle"></param>
        private void Hintergrund(
                System.Drawing.Rectangle RaumbodenRect,
                float Raumfaktor,
                int Raumgrafik,
                bool Farbwechsel,
                System.Drawing.Point Raumtiefe,
                ref int HatchStyle)
        {
            // This call is passed to BPrj's thread only in mode 3 from a thread other than BPrj's
            // own, since mode 3 sets BPrj's transparency key; every other combination draws on the
            // calling thread.
            if (Raumgrafik == 3 &&
                BPrj.InvokeRequired)
            {
                // The delegate has the same signature as Hintergrund, so the marshalled call
                // re-enters this method on BPrj's thread, where InvokeRequired is false and the
                // normal path runs.
                HintergrundDelegate ev = new HintergrundDelegate(Hintergrund);

                // The arguments are boxed in declaration order to match the delegate parameters.
                object[] parm = { RaumbodenRect, Raumfaktor, Raumgrafik, Farbwechsel, Raumtiefe, HatchStyle };

                // BeginInvoke queues the call on BPrj's thread. The EndInvoke that follows blocks
                // until it has finished, so the caller sees the redrawn bitmap before continuing.
                System.IAsyncResult result = BPrj.BeginInvoke(ev, parm);
                // Waits for the queued call to finish; an exception thrown there is raised again
                // here.
                BPrj.EndInvoke(result);

                // The marshalled call has already done the drawing.
                return;
            }

            // ' wenn keine Bitmappgrafik (oder Grafikflag 4 gesetzt ist)
            if (BGlobals.BitmapGrafik == null ||
                Raumgrafik == 4)
            {
                // ' Grafikflag auf Transparent setzen
                Raumgrafik = 4;

                // ' bei Farbwechsel neue Farbe setzen, sonst alte Farbe behalten
                if (Farbwechsel)
                {
                    // Each channel is drawn from 0..255 with the shared generator; the alpha is
                    // 255. The colour stays in the field, so later calls without a colour change
                    // reuse it.
                    Hintergrundfarbe = System.Drawing.Color.FromArgb(
                                            BGlobals.rand.Next(256),
                                            BGlobals.rand.Next(256),
                                            BGlobals.rand.Next(256));
                }

                // ' wenn Bitmap vorhanden kann die Farbe gesetzt werden
                if (BGlobals.BitmapGrafik != null)
                {
                    // With no bitmap, only the stored colour changes. With a bitmap, the whole
                    // bitmap is cleared to the colour and no room outline is drawn, because of the
                    // return below.
                    BGlobals.BitmapGrafik.Clear(Hintergrundfarbe);
                }

                // Modes 4 and the no-bitmap case end here, before any gradient or outline drawing.
                return;
            }

            // ' wenn Raumgrafik gesetzt wurde
            if (Raumgrafik == 3)
            {
                // ' eine Farbe als Hintergrund setzen
                BGlobals.BitmapGrafik.Clear(Hintergrundfarbe);
                // The background colour becomes BPrj's transparency key. Hintergrundfarbe is not
                // changed on this path, so a colour change request has no effect on the colour in
                // mode 3.
                BPrj.TransparencyKey = Hintergrundfarbe;

                // Mode 3 also skips the room outline.
                return;
            }

            // ' wenn Flag gesetzt ist grafisch anzeigen
            else if (Raumgrafik == 2)
            {
                // Mode 2 draws the four linear-gradient walls and the colour-blend floor, choosing
                // new random colours when Farbwechsel is set.
                LinearGradient_Farbmuster(RaumbodenRect, Raumfaktor, Farbwechsel);
            }
            else if (Raumgrafik == 1)
            {
                // Mode 1 keeps the current gradient colours (false) and only lets Farbwechsel step
                // the hatch pattern laid over them.
                LinearGradient_Farbmuster(RaumbodenRect, Raumfaktor, false);
                // Draws after the gradients, so the hatch lines sit on top of them. HatchStyle
                // advances by ref into AGlobals.HatchStyle.
                Hatchmuster(RaumbodenRect, Raumfaktor, Farbwechsel, ref HatchStyle);
            }
            else if (Raumgrafik == 0)
            {
                // Mode 0 uses path gradients. Any other Raumgrafik value skips all fills and only
                // draws the outline below over whatever the bitmap already holds.
                PathGradientmuster(RaumbodenRect, Raumfaktor, Farbwechsel);
            }

            // ' Raum zeichnen
            System.Drawing.Pen MeinStift = new System.Drawing.Pen(
                                                System.Drawing.Color.Black,
                                                1f);

            // The pen is disposed when the block ends. The lines are drawn after the fills, so the
            // floor edge and the four corner lines from the bitmap corners to the floor corners
            // stay visible on top of every mode.
            using (MeinStift)
            {
                // ' links hinten
                BGlobals.BitmapGrafik.DrawRectangle(MeinStift, RaumbodenRect);

                // ' links vorne
                BGlobals.BitmapGrafik.DrawLine(
                                        MeinStift,
                                        0,
                                        0,
                                        RaumbodenRect.Left,
                                        RaumbodenRect.Top);

                // ' rechts hinten
                BGlobals.BitmapGrafik.DrawLine(
                                        MeinStift,
                                        BGlobals.GDIPlusClientSize.Width,
                                        0,
                                        RaumbodenRect.Right,
                                        RaumbodenRect.Top);

                // ' links unten
                BGlobals.BitmapGrafik.DrawLine(
                                        MeinStift,
                                        0,
                                        BGlobals.GDIPlusClientSize.Height,
                                        RaumbodenRect.Left,
                                        RaumbodenRect.Bottom);

                // ' rechts unten
                BGlobals.BitmapGrafik.DrawLine(
                                        MeinStift,
                                        BGlobals.GDIPlusClientSize.Width - 1,
                                        BGlobals.GDIPlusClientSize.Height,
                                        RaumbodenRect.Right,
                                        RaumbodenRect.Bottom);
            }
        }

        /*------------------------------------------------------------------------------*\
        '   Prozedur Raumfarben anlegen
        '   Parameter:  RaumbodenRect = Rechteckmaße für den Raumboden
        '               Raumfaktor = für den Lichteinfall und die Farbwerte
        '               Farbwechsel Flag
        \*-----------------------------------------------------------------------------*/
        private void Raumfarben(
                            System.Drawing.Rectangle RaumbodenRect,
                            float Raumfaktor,
                            bool Farbwechsel)
        {
            // ' 4 Polygonpunkte
            System.Drawing.Point[] Plg_Points = new System.Drawing.Point[4];

            // ' zwei Gradientenpunkte
            System.Drawing.Point LinGradPoint1;
            // Paints the four walls with single-hue gradients and the floor with a solid colour,
            // all darkened by Diffuse_Reflexion. One four-point array is reused: each wall changes
            // only two vertices of the previous one, so the four blocks must keep this order.
            System.Drawing.Point LinGradPoint2;

            // ' Hintergrundwände links und rechts
            // ' obere und untere Linie
            Plg_Points[0].X = 0;
            // The left wall polygon is (0,H), (Left,Bottom), (Left,Top), (0,0), the trapezoid
            // between the left edge of the drawing area and the floor.
            Plg_Points[0].Y = BGlobals.GDIPlusClientSize.Height;

            // ' links vorne
            Plg_Points[1].X = RaumbodenRect.Left;
            // The front-left corner of the floor.
            Plg_Points[1].Y = RaumbodenRect.Bottom;

            // ' links hinten
            Plg_Points[2].X = RaumbodenRect.Left;
            // The back-left corner of the floor. The top wall below keeps this vertex.
            Plg_Points[2].Y = RaumbodenRect.Top;

            // ' links oben
            Plg_Points[3].X = 0;
            // The top-left corner of the drawing area, also kept for the top wall.
            Plg_Points[3].Y = 0;

            // ' Linearpunkte
            LinGradPoint1 = new System.Drawing.Point(
                                            0,
                                            BGlobals.GDIPlusClientSize.Height / 2);

            // The gradient runs horizontally at mid-height from the area's left edge to the
            // floor's left edge, so the colour changes across the wall and stays constant along
            // it.
            LinGradPoint2 = new System.Drawing.Point(
                                            RaumbodenRect.Left,
                                            LinGradPoint1.Y);

            // ' wenn neue Farbe berechnet werden soll
            System.Drawing.Color FarbWert1;
            // FarbWert1 colours the outer edge and FarbWert2 the floor edge. Both start from the
            // same hue and differ only in how strongly they are darkened.
            System.Drawing.Color FarbWert2;

            // ' bei Farbwechsel immer neue Farbe
            if (Farbwechsel)
            {
                // The new random colour is stored in Farbe_Links. The right wall below reuses it
                // too, so the left and right walls always share a hue.
                FarbWert2 = Farbe_Links = System.Drawing.Color.FromArgb(
                                                    BGlobals.rand.Next(256),
                                                    BGlobals.rand.Next(256),
                                                    BGlobals.rand.Next(256));

                // Both ends start from the same undarkened colour.
                FarbWert1 = FarbWert2;
            }
            // ' sonst alte Farbe behalten
            else
            {
                // ' alte Farbe
                FarbWert1 = FarbWert2 = Farbe_Links;
            }

            // The floor edge is darkened by the room factor. With ambient light 100 and Raumfaktor
            // 2: 1 + 0.2 + 0.12 = 1.32, so a channel of 200 becomes 151.
            Diffuse_Reflexion(ref FarbWert2, Raumfaktor);
            // The outer edge uses a fixed factor of 0.5, giving 1.0575 at ambient light 100 and
            // barely darkening it, which makes the wall brighten toward the viewer.
            Diffuse_Reflexion(ref FarbWert1, 0.5f);

            // ' Linear-Gradient Brush anlegen
            // ' wenn PointNr 0 <> 1 (also Fläche von Null verschieden
            if (LinGradPoint1 != LinGradPoint2)
            {
                // The brush is disposed after the single fill. The end colours land on the two
                // gradient points.
                using (System.Drawing.Drawing2D.LinearGradientBrush LinGradBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                                                        LinGradPoint1,
                                                        LinGradPoint2,
                                                        FarbWert1,
                                                        FarbWert2))
                {
                    // ' Linien zeichnen
                    BGlobals.BitmapGrafik.FillPolygon(
                                                        LinGradBrush,
                                                        Plg_Points);
                }
            }

            // ' Hintergrundwände oben und unten
            // ' obere und untere Linie
            Plg_Points[0].X = BGlobals.GDIPlusClientSize.Width;
            // Only vertices 0 and 1 change, giving the top wall (W,0), (Right,Top), (Left,Top),
            // (0,0).
            Plg_Points[0].Y = 0;

            // ' oben vorne
            Plg_Points[1].X = RaumbodenRect.Right;
            // The back-right corner of the floor.
            Plg_Points[1].Y = RaumbodenRect.Top;

            // ' Linearpunkte
            LinGradPoint1 = new System.Drawing.Point(
                                            BGlobals.GDIPlusClientSize.Width / 2,
                                            0);

            // A vertical gradient from the top edge of the area down to the floor's top edge. It
            // is skipped when the floor touches the top, which makes both points equal.
            LinGradPoint2 = new System.Drawing.Point(
                                            LinGradPoint1.X,
                                            RaumbodenRect.Top);

            // ' wenn neue Farbe berechnet werden soll
            if (Farbwechsel)
            {
                // The top wall gets its own random hue in Farbe_Oben.
                FarbWert2 = Farbe_Oben = System.Drawing.Color.FromArgb(
                                                    BGlobals.rand.Next(256),
                                                    BGlobals.rand.Next(256),
                                                    BGlobals.rand.Next(256));

                // As on the left wall, one hue with two darkening strengths.
                FarbWert1 = FarbWert2;
            }
            // ' sonst alte Farbe behalten
            else
            {
                // ' alte Farbe
                FarbWert1 = FarbWert2 = Farbe_Oben;
            }

            // Floor-edge end, darkened by the room factor.
            Diffuse_Reflexion(ref FarbWert2, Raumfaktor);
            // Outer-edge end, darkened by the fixed 0.5.
            Diffuse_Reflexion(ref FarbWert1, 0.5f);

            // ' Linear-Gradient Brush anlegen
            // ' wenn PointNr 0 <> 1 (also Fläche von Null verschieden
            if (LinGradPoint1 != LinGradPoint2)
            {
                // Fills the top trapezoid with the vertical gradient.
                using (System.Drawing.Drawing2D.LinearGradientBrush LinGradBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                                                        LinGradPoint1,
                                                        LinGradPoint2,
                                                        FarbWert1,
                                                        FarbWert2))
                {
                    // ' Linien zeichnen
                    BGlobals.BitmapGrafik.FillPolygon(
                                                        LinGradBrush,
                                                        Plg_Points);
                }
            }

            // ' untere Linie
            // ' unten rechts
            Plg_Points[2].X = RaumbodenRect.Right;
            // Vertices 2 and 3 change, giving the right wall (W,0), (Right,Top), (Right,Bottom),
            // (W,H).
            Plg_Points[2].Y = RaumbodenRect.Bottom;

            // The bottom-right corner of the drawing area.
            Plg_Points[3].X = BGlobals.GDIPlusClientSize.Width;
            // Vertices 2 and 3 now also serve the bottom wall below.
            Plg_Points[3].Y = BGlobals.GDIPlusClientSize.Height;

            // ' Linearpunkte
            LinGradPoint1 = new System.Drawing.Point(
                                            BGlobals.GDIPlusClientSize.Width,
                                            BGlobals.GDIPlusClientSize.Height / 2);

            // A horizontal gradient from the area's right edge to the floor's right edge, at
            // mid-height.
            LinGradPoint2 = new System.Drawing.Point(
                                            RaumbodenRect.Right,
                                            LinGradPoint1.Y);

            // ' alte Farbe behalten
            FarbWert1 = FarbWert2 = Farbe_Links;

            // No random draw here: the right wall mirrors the left wall's stored hue, darkened
            // toward the floor edge.
            Diffuse_Reflexion(ref FarbWert2, Raumfaktor);
            // Outer right edge, fixed factor 0.5.
            Diffuse_Reflexion(ref FarbWert1, 0.5f);

            // ' Linear-Gradient Brush anlegen
            // ' wenn PointNr 0 <> 1 (also Fläche von Null verschieden
            if (LinGradPoint1 != LinGradPoint2)
            {
                // Fills the right trapezoid.
                using (System.Drawing.Drawing2D.LinearGradientBrush LinGradBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                                                        LinGradPoint1,
                                                        LinGradPoint2,
                                                        FarbWert1,
                                                        FarbWert2))
                {
                    // ' Linien zeichnen
                    BGlobals.BitmapGrafik.FillPolygon(LinGradBrush, Plg_Points);
                }
            }

            // Vertices 0 and 1 change, giving the bottom wall (0,H), (Left,Bottom),
            // (Right,Bottom), (W,H).
            Plg_Points[0].X = 0;
            // The bottom-left corner of the drawing area.
            Plg_Points[0].Y = BGlobals.GDIPlusClientSize.Height;

            // The front-left floor corner again.
            Plg_Points[1].X = RaumbodenRect.Left;
            // With vertices 2 and 3 left from the right wall, the polygon closes along the floor's
            // bottom edge.
            Plg_Points[1].Y = RaumbodenRect.Bottom;

            // ' Linearpunkte
            LinGradPoint1 = new System.Drawing.Point(
                                            BGlobals.GDIPlusClientSize.Width / 2,
                                            BGlobals.GDIPlusClientSize.Height);

            // A vertical gradient from the bottom edge of the area up to the floor's bottom edge.
            LinGradPoint2 = new System.Drawing.Point(
                                            LinGradPoint1.X,
                                            RaumbodenRect.Bottom);

            // ' wenn neue Farbe berechnet werden soll
            if (Farbwechsel)
            {
                // The bottom wall gets its own random hue in Farbe_Unten.
                FarbWert2 = Farbe_Unten = System.Drawing.Color.FromArgb(
                                                    BGlobals.rand.Next(256),
                                                    BGlobals.rand.Next(256),
                                                    BGlobals.rand.Next(256));

                // Same single-hue, two-strength scheme as the other walls.
                FarbWert1 = FarbWert2;
            }
            // ' sonst alte Farbe behalten
            else
            {
                // ' alte Farbe
                FarbWert1 = FarbWert2 = Farbe_Unten;
            }

            // Floor-edge end.
            Diffuse_Reflexion(ref FarbWert2, Raumfaktor);
            // Outer-edge end.
            Diffuse_Reflexion(ref FarbWert1, 0.5f);

            // ' Linear-Gradient Brush anlegen
            // ' wenn PointNr 0 <> 1 (also Fläche von Null verschieden
            if (LinGradPoint1 != LinGradPoint2)
            {
                // Fills the bottom trapezoid, the last wall.
                using (System.Drawing.Drawing2D.LinearGradientBrush LinGradBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                                                        LinGradPoint1,
                                                        LinGradPoint2,
                                                        FarbWert1,
                                                        FarbWert2))
                {
                    // ' Linien zeichnen
                    BGlobals.BitmapGrafik.FillPolygon(LinGradBrush, Plg_Points);
                }
            }

            // ' Raumboden anlegen
            System.Drawing.SolidBrush RaumBrush = new System.Drawing.SolidBrush(
                                                        System.Drawing.Color.Blue);

            // The floor is always lime, darkened by the room factor. The blue given to the brush
            // at construction is never used for drawing.
            FarbWert2 = System.Drawing.Color.Lime;
            // At ambient light 100 and Raumfaktor 1 the divisor is 1.13, so the green channel 255
            // becomes 225.
            Diffuse_Reflexion(ref FarbWert2, Raumfaktor);
            // Sets the brush colour before the fill; the order matters because the floor is drawn
            // with this brush.
            RaumBrush.Color = FarbWert2;

            // ' Raumboden durchgerastert füllen
            BGlobals.BitmapGrafik.FillRectangle(
                                            RaumBrush,
                                            RaumbodenRect);

            // The solid brush is released by hand here, not through a using block.
            RaumBrush.Dispose();
        }

        /*------------------------------------------------------------------------------*\
        '   Prozedur Hatchmuster anlegen
        '   Parameter:  RaumbodenRect = Rechteckmaße für den Raumboden
        '               Raumfaktor = für den Lichteinfall und die Farbwerte
        '               Musterwechsel Flag für Musterwechsel
        '               HatchStyle = aktuelles Hatchmuster
        \*-----------------------------------------------------------------------------*/
        private void Hatchmuster(
                        System.Drawing.Rectangle RaumbodenRect,
                        float Raumfaktor,
                        bool Musterwechsel,
                        ref int HatchStyle)
        {
            // ' 4 Polygonpunkte
            System.Drawing.Point[] Plg_Points = new System.Drawing.Point[4];

            // ' Raumsteuerlinien anlegen
            // ' wenn Parameter am Anfang
            if (HatchStyle < 6 || HatchStyle > 52)
            {
                // Values outside 6..52 (including a first call with 0) restart the cycle at 6. The
                // int is later cast to the GDI+ HatchStyle enum, so only this clamped range
                // reaches the brush. The method fills the left, top and right walls with one hatch
                // brush whose background is Color.Empty (ARGB 0, fully transparent), so the
                // gradients painted before stay visible between the lines.
                HatchStyle = 6;
            }

            // ' Hintergrundwände links und rechts
            // ' obere und untere Linie
            Plg_Points[0].X = 0;
            // The left wall trapezoid uses the same vertex layout as in the gradient methods.
            Plg_Points[0].Y = BGlobals.GDIPlusClientSize.Height;

            // ' links vorne
            Plg_Points[1].X = RaumbodenRect.Left;
            // The front-left floor corner.
            Plg_Points[1].Y = RaumbodenRect.Bottom;

            // ' links hinten
            Plg_Points[2].X = RaumbodenRect.Left;
            // The back-left floor corner, kept for the top wall.
            Plg_Points[2].Y = RaumbodenRect.Top;

            // ' links oben
            Plg_Points[3].X = 0;
            // The top-left area corner, kept for the top wall.
            Plg_Points[3].Y = 0;

            // ' Farbe berechnen
            System.Drawing.Color FarbWert2 = System.Drawing.Color.White;
            // The hatch lines are white, darkened by the room factor, so they dim together with
            // the walls.
            Diffuse_Reflexion(ref FarbWert2, Raumfaktor);

            // ' Hatch-Brush anlegen
            System.Drawing.Drawing2D.HatchBrush MusterBrush = new System.Drawing.Drawing2D.HatchBrush(
                                                                    (System.Drawing.Drawing2D.HatchStyle)HatchStyle,
                                                                    FarbWert2,
                                                                    System.Drawing.Color.Empty);

            // ' Muster zeichnen
            BGlobals.BitmapGrafik.FillPolygon(MusterBrush, Plg_Points);

            // ' Hintergrundwände oben und unten
            // ' obere und untere Linie
            Plg_Points[0].X = BGlobals.GDIPlusClientSize.Width;
            // Changes vertices 0 and 1 for the top wall.
            Plg_Points[0].Y = 0;

            // ' oben vorne
            Plg_Points[1].X = RaumbodenRect.Right;
            // Gives the top wall (W,0), (Right,Top), (Left,Top), (0,0) with the same brush.
            Plg_Points[1].Y = RaumbodenRect.Top;

            // ' Muster zeichnen
            BGlobals.BitmapGrafik.FillPolygon(MusterBrush, Plg_Points);

            // ' untere Linie
            // ' unten rechts
            Plg_Points[2].X = RaumbodenRect.Right;
            // Changes vertices 2 and 3, giving the right wall (W,0), (Right,Top), (Right,Bottom),
            // (W,H).
            Plg_Points[2].Y = RaumbodenRect.Bottom;

            // ' unten vorne
            Plg_Points[3].X = BGlobals.GDIPlusClientSize.Width;
            // This is the last polygon filled. The bottom wall is not hatched.
            Plg_Points[3].Y = BGlobals.GDIPlusClientSize.Height;

            // ' Muster zeichnen
            BGlobals.BitmapGrafik.FillPolygon(MusterBrush, Plg_Points);

            // ' Brush rauslassen
            MusterBrush.Dispose();

            // ' bei Musterwechsel wird neues Muster aufgerufen
            if (Musterwechsel)
                if (++HatchStyle > 52)
                {
                    // The pattern steps only after drawing, so the new style shows on the next
                    // redraw. Example: 52 is incremented to 53, which is above 52, so it wraps to
                    // 6. The value returns to the caller by ref.
                    HatchStyle = 6;
                }
        }

        /*------------------------------------------------------------------------------*\
        '   Prozedur Linear_Gradient_Farbmuster anlegen
        '   Parameter:  RaumbodenRect = Rechteckmaße für den Raumboden
        '               Raumfaktor = für den Lichteinfall und die Farbwerte
        '               Farbwechsel Flag für Farbwechsel
        \*-----------------------------------------------------------------------------*/
        private void LinearGradient_Farbmuster(
                        System.Drawing.Rectangle RaumbodenRect,
                        float Raumfaktor,
                        bool Farbwechsel)
        {
            // ' 4 Polygonpunkte
            System.Drawing.Point[] Plg_Points = new System.Drawing.Point[4];

            // ' zwei Linearpunkte
            System.Drawing.Point LinGradPoint1;
            // Fills the four walls with two-colour linear gradients taken from neighbouring
            // SurroundColor entries, then the floor with a four-colour blend. The walls reuse one
            // vertex array with two vertices changed per step, exactly as in Raumfarben, so the
            // block order must stay.
            System.Drawing.Point LinGradPoint2;
            // One brush variable is reused by every using block; each block disposes its own
            // instance.
            System.Drawing.Drawing2D.LinearGradientBrush LinGradBrush;

            // ' Neue Farben anlegen
            if (Farbwechsel)
            {
                // SurroundColor is the field shared with PathGradientmuster, so colours drawn here
                // carry over when the mode switches, and the other way round.
                SurroundColor[0] = System.Drawing.Color.FromArgb(
                                            BGlobals.rand.Next(256),
                                            BGlobals.rand.Next(256),
                                            BGlobals.rand.Next(256));

                // Second random colour, the shared hue between the left, top and right walls.
                SurroundColor[1] = System.Drawing.Color.FromArgb(
                                            BGlobals.rand.Next(256),
                                            BGlobals.rand.Next(256),
                                            BGlobals.rand.Next(256));

                // Third colour, used by the top and bottom walls.
                SurroundColor[2] = System.Drawing.Color.FromArgb(
                                            BGlobals.rand.Next(256),
                                            BGlobals.rand.Next(256),
                                            BGlobals.rand.Next(256));

                // Fourth colour, used only at the bottom wall's floor edge and in the floor blend.
                SurroundColor[3] = System.Drawing.Color.FromArgb(
                                            BGlobals.rand.Next(256),
                                            BGlobals.rand.Next(256),
                                            BGlobals.rand.Next(256));
            }

            // ' Hintergrundwände links und rechts
            // ' obere und untere Linie
            Plg_Points[0].X = 0;
            // The left wall starts at the bottom-left area corner.
            Plg_Points[0].Y = BGlobals.GDIPlusClientSize.Height;

            // ' links vorne
            Plg_Points[1].X = RaumbodenRect.Left;
            // Front-left floor corner.
            Plg_Points[1].Y = RaumbodenRect.Bottom;

            // ' links hinten
            Plg_Points[2].X = RaumbodenRect.Left;
            // Back-left floor corner.
            Plg_Points[2].Y = RaumbodenRect.Top;

            // ' links oben
            Plg_Points[3].X = 0;
            // Top-left area corner.
            Plg_Points[3].Y = 0;

            // ' Linearpunkte
            LinGradPoint1 = new System.Drawing.Point(
                                            0,
                                            BGlobals.GDIPlusClientSize.Height / 2);

            // A horizontal gradient from the area's left edge to the floor's left edge at
            // mid-height.
            LinGradPoint2 = new System.Drawing.Point(
                                            RaumbodenRect.Left,
                                            LinGradPoint1.Y);

            // ' zwei Farben für die Linear-Gradient Brush
            System.Drawing.Color ColorGrad1;

            // The floor-edge colour of the left wall is SurroundColor[1].
            ColorGrad1 = SurroundColor[1];

            // The outer-edge colour is SurroundColor[0].
            System.Drawing.Color ColorGrad2 = SurroundColor[0];

            // The outer edge uses the fixed factor 0.5.
            Diffuse_Reflexion(ref ColorGrad2, 0.5f);
            // The floor edge is darkened by the room factor, so with a larger Raumfaktor the walls
            // darken toward the floor.
            Diffuse_Reflexion(ref ColorGrad1, Raumfaktor);

            // ' Linear-Gradient Brush anlegen
            // ' wenn PointNr 0 <> 1 (also Fläche von Null verschieden
            if (LinGradPoint1 != LinGradPoint2)
            {
                // The first colour argument belongs to LinGradPoint1 (outer edge) and the second
                // to LinGradPoint2 (floor edge).
                using (LinGradBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                                                        LinGradPoint1,
                                                        LinGradPoint2,
                                                        ColorGrad2,
                                                        ColorGrad1))
                {
                    // ' Linien zeichnen
                    BGlobals.BitmapGrafik.FillPolygon(
                                                        LinGradBrush,
                                                        Plg_Points);
                }
            }

            // ' Hintergrundwände oben und unten
            // ' obere und untere Linie
            Plg_Points[0].X = BGlobals.GDIPlusClientSize.Width;
            // The top wall keeps vertices 2 and 3 from the left wall.
            Plg_Points[0].Y = 0;

            // ' oben vorne
            Plg_Points[1].X = RaumbodenRect.Right;
            // Back-right floor corner.
            Plg_Points[1].Y = RaumbodenRect.Top;

            // ' Linearpunkte
            LinGradPoint1 = new System.Drawing.Point(
                                            BGlobals.GDIPlusClientSize.Width / 2,
                                            0);

            // A vertical gradient from the top area edge to the floor top; it is skipped when the
            // floor touches the top edge.
            LinGradPoint2 = new System.Drawing.Point(
                                            LinGradPoint1.X,
                                            RaumbodenRect.Top);

            // ' zwei Farben für die Linear-Gradient Brush
            ColorGrad2 = SurroundColor[1];

            // The top wall runs from SurroundColor[1] at the outer edge to [2] at the floor.
            ColorGrad1 = SurroundColor[2];

            // Outer edge, factor 0.5.
            Diffuse_Reflexion(ref ColorGrad2, 0.5f);
            // Floor edge, room factor.
            Diffuse_Reflexion(ref ColorGrad1, Raumfaktor);

            // ' Linear-Gradient Brush anlegen
            // ' wenn PointNr 0 <> 1 (also Fläche von Null verschieden
            if (LinGradPoint1 != LinGradPoint2)
            {
                // Fills the top trapezoid.
                using (LinGradBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                                                        LinGradPoint1,
                                                        LinGradPoint2,
                                                        ColorGrad2,
                                                        ColorGrad1))
                {
                    // ' Linien zeichnen
                    BGlobals.BitmapGrafik.FillPolygon(LinGradBrush, Plg_Points);
                }
            }

            // ' untere Linie
            // ' unten rechts
            Plg_Points[2].X = RaumbodenRect.Right;
            // Back-right floor corner, for the right wall.
            Plg_Points[2].Y = RaumbodenRect.Bottom;

            // ' Linearpunkte
            Plg_Points[3].X = BGlobals.GDIPlusClientSize.Width;
            // The right wall becomes (W,0), (Right,Top), (Right,Bottom), (W,H).
            Plg_Points[3].Y = BGlobals.GDIPlusClientSize.Height;

            // Starts the gradient at the area's right edge, at mid-height.
            LinGradPoint1 = new System.Drawing.Point(
                                            BGlobals.GDIPlusClientSize.Width,
                                            BGlobals.GDIPlusClientSize.Height / 2);

            // Ends the gradient at the floor's right edge.
            LinGradPoint2 = new System.Drawing.Point(
                                            RaumbodenRect.Right,
                                            LinGradPoint1.Y);

            // ' zwei Farben für die Linear-Gradient Brush
            ColorGrad1 = SurroundColor[1];

            // The right wall uses the same pair as the left wall, [0] outside and [1] at the
            // floor, so the side walls mirror each other.
            ColorGrad2 = SurroundColor[0];

            // Outer edge, factor 0.5.
            Diffuse_Reflexion(ref ColorGrad2, 0.5f);
            // Floor edge, room factor.
            Diffuse_Reflexion(ref ColorGrad1, Raumfaktor);

            // ' Linear-Gradient Brush anlegen
            // ' wenn PointNr 0 <> 1 (also Fläche von Null verschieden
            if (LinGradPoint1 != LinGradPoint2)
            {
                // Fills the right trapezoid.
                using (LinGradBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                                                        LinGradPoint1,
                                                        LinGradPoint2,
                                                        ColorGrad2,
                                                        ColorGrad1))
                {
                    // ' Linien zeichnen
                    BGlobals.BitmapGrafik.FillPolygon(
                                                        LinGradBrush,
                                                        Plg_Points);
                }
            }

            // Vertices 0 and 1 change for the bottom wall.
            Plg_Points[0].X = 0;
            // The bottom-left area corner.
            Plg_Points[0].Y = BGlobals.GDIPlusClientSize.Height;

            // The front-left floor corner.
            Plg_Points[1].X = RaumbodenRect.Left;
            // The bottom wall closes as (0,H), (Left,Bottom), (Right,Bottom), (W,H).
            Plg_Points[1].Y = RaumbodenRect.Bottom;

            // ' Linearpunkte
            LinGradPoint1 = new System.Drawing.Point(
                                            BGlobals.GDIPlusClientSize.Width / 2,
                                            BGlobals.GDIPlusClientSize.Height);

            // A vertical gradient from the bottom area edge up to the floor's bottom edge.
            LinGradPoint2 = new System.Drawing.Point(
                                            LinGradPoint1.X,
                                            RaumbodenRect.Bottom);

            // ' zwei Farben für die Linear-Gradient Brush
            ColorGrad2 = SurroundColor[2];

            // The bottom wall runs from [2] at the outer edge to [3] at the floor.
            ColorGrad1 = SurroundColor[3];

            // Outer edge, factor 0.5.
            Diffuse_Reflexion(ref ColorGrad2, 0.5f);
            // Floor edge, room factor.
            Diffuse_Reflexion(ref ColorGrad1, Raumfaktor);

            // ' Linear-Gradient Brush anlegen
            // ' wenn PointNr 0 <> 1 (also Fläche von Null verschieden
            if (LinGradPoint1 != LinGradPoint2)
            {
                // Fills the bottom trapezoid, the last wall.
                using (LinGradBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                                                        LinGradPoint1,
                                                        LinGradPoint2,
                                                        ColorGrad2,
                                                        ColorGrad1))
                {
                    // ' Linien zeichnen
                    BGlobals.BitmapGrafik.FillPolygon(
                                                        LinGradBrush,
                                                        Plg_Points);
                }
            }

            // ' Linearpunkte
            // ' zwei Farben für die Color_Blend als Textfarben
            System.Drawing.Point LinGradPoint3 = new System.Drawing.Point(
                                                        20,
                                                        110);

            // The floor gradient line is fixed at 120 px long, horizontal, whatever the floor
            // size. With TileFlipXY below, the four-colour band repeats mirrored every 120 px
            // across the floor and stays constant vertically.
            System.Drawing.Point LinGradPoint4 = new System.Drawing.Point(
                                                        140,
                                                        110);

            // ' die Farben gibt es nun schon das Array ist bereits mit Ihnen beladen worden SurroundColor

            float[] sColor_Positions;

            // Platz für Farbwert + Position
            sColor_Positions = new float[4];

            // Positionsvariablen vorbelegen
            sColor_Positions[0] = 0;
            // Blend positions must start at 0, end at 1, rise, and match the colour count of four.
            // The second colour sits at 40 % of the 120 px band.
            sColor_Positions[1] = 0.4f;
            // The third colour sits at 60 %, taken from GRAFIKFAKTOR, so changing that constant
            // also moves this stop.
            sColor_Positions[2] = GRAFIKFAKTOR;
            // The last colour at the band's end.
            sColor_Positions[3] = 1;

            // Begrenzung
            System.Drawing.Color[] SurroundColor_Diffus = (System.Drawing.Color[])SurroundColor.Clone();

            // Color is a struct, so Clone copies the values and the darkening here leaves
            // SurroundColor unchanged. Without the copy, every redraw would darken the stored
            // colours further.
            Diffuse_Reflexion(ref SurroundColor_Diffus[0], Raumfaktor);
            // All four floor colours are darkened by the same room factor.
            Diffuse_Reflexion(ref SurroundColor_Diffus[1], Raumfaktor);
            // Third blend colour.
            Diffuse_Reflexion(ref SurroundColor_Diffus[2], Raumfaktor);
            // Fourth blend colour.
            Diffuse_Reflexion(ref SurroundColor_Diffus[3], Raumfaktor);

            //' Linear-Gradient Brush anlegen
            using (LinGradBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                                                LinGradPoint3,
                                                LinGradPoint4,
                                                SurroundColor_Diffus[0],
                                                SurroundColor_Diffus[1]))
            {
                // ' Blend-Instanz
                System.Drawing.Drawing2D.ColorBlend CBlend = new System.Drawing.Drawing2D.ColorBlend();

                // ' Feldzuweisungen
                CBlend.Colors = SurroundColor_Diffus;

                // ' Feldzuweisungen
                CBlend.Positions = sColor_Positions;

                // ' InterpolationColors ist immer eindimensionales Array
                LinGradBrush.InterpolationColors = CBlend;

                // ' Linear-Gradient Brush anlegen
                LinGradBrush.WrapMode = System.Drawing.Drawing2D.WrapMode.TileFlipXY;

                // ' Schriftzug Farbmuster zeichnen
                BGlobals.BitmapGrafik.FillRectangle(
                                                LinGradBrush,
                                                RaumbodenRect);
            }
        }

        /*------------------------------------------------------------------------------*\
        '   Prozedur PathGradientmuster anlegen
        '   Parameter:  RaumbodenRect = Rechteckmaße für den Raumboden
        '               Raumfaktor = für den Lichteinfall und die Farbwerte
        '               Farbwechsel Flag für Farbwechsel
        \*-----------------------------------------------------------------------------*/
        private void PathGradientmuster(
                            System.Drawing.Rectangle RaumbodenRect,
                            float Raumfaktor,
                            bool Farbwechsel)
        {
            // Fills the bottom, top, left and right walls and the floor with path gradients that
            // blend the SurroundColor entries at the polygon vertices with a centre colour. It
            // writes the four-point field Plg_Points rather than a local array. Any exception is
            // logged, and the parts not yet drawn are skipped.
            try
            {
                // ' bei Farbwechsel immer neue Farbe
                if (Farbwechsel)
                {
                    // Colour changes redraw all four shared surround colours and the centre
                    // colour.
                    SurroundColor[0] = System.Drawing.Color.FromArgb(
                                                        BGlobals.rand.Next(256),
                                                        BGlobals.rand.Next(256),
                                                        BGlobals.rand.Next(256));

                    // Second surround colour.
                    SurroundColor[1] = System.Drawing.Color.FromArgb(
                                                        BGlobals.rand.Next(256),
                                                        BGlobals.rand.Next(256),
                                                        BGlobals.rand.Next(256));

                    // Third surround colour.
                    SurroundColor[2] = System.Drawing.Color.FromArgb(
                                                        BGlobals.rand.Next(256),
                                                        BGlobals.rand.Next(256),
                                                        BGlobals.rand.Next(256));

                    // Fourth surround colour.
                    SurroundColor[3] = System.Drawing.Color.FromArgb(
                                                        BGlobals.rand.Next(256),
                                                        BGlobals.rand.Next(256),
                                                        BGlobals.rand.Next(256));

                    // Zentralfarbe is the centre colour for the left and right walls and the
                    // floor, and it is kept for redraws without a colour change.
                    Zentralfarbe = System.Drawing.Color.FromArgb(
                                                        BGlobals.rand.Next(256),
                                                        BGlobals.rand.Next(256),
                                                        BGlobals.rand.Next(256));
                }

                // ' Raumspiegelung am Fußboden Oben
                Plg_Points[0].X = 0;
                // The bottom wall trapezoid comes first.
                Plg_Points[0].Y = BGlobals.GDIPlusClientSize.Height;

                Plg_Points[1].X = RaumbodenRect.Left;
                // Front-left floor corner.
                Plg_Points[1].Y = RaumbodenRect.Bottom;

                Plg_Points[2].X = RaumbodenRect.Right;
                // Front-right floor corner.
                Plg_Points[2].Y = RaumbodenRect.Bottom;

                Plg_Points[3].X = BGlobals.GDIPlusClientSize.Width;
                // Bottom-right area corner.
                Plg_Points[3].Y = BGlobals.GDIPlusClientSize.Height;

                // ' einen absturz abfangen
                if (Plg_Points[0].X != Plg_Points[1].X &&
                    Plg_Points[2].X != Plg_Points[3].X)
                {
                    // ' Path-Gradient Brush anlegen
                    using (System.Drawing.Drawing2D.PathGradientBrush PathGradBrush_Surround = new System.Drawing.Drawing2D.PathGradientBrush(Plg_Points, System.Drawing.Drawing2D.WrapMode.Clamp))
                    {
                        // ' die Farbe aus der Raumsimulation herausrechnen sonst zu hell
                        System.Drawing.Color[] SurroundColor_Diffus = (System.Drawing.Color[])SurroundColor.Clone();

                        // Only entries 1 to 3 of the copy are darkened; entry 0 keeps its stored
                        // value. The copy leaves SurroundColor itself unchanged.
                        Diffuse_Reflexion(ref SurroundColor_Diffus[1], Raumfaktor);
                        // Third blend colour darkened.
                        Diffuse_Reflexion(ref SurroundColor_Diffus[2], Raumfaktor);
                        // Fourth blend colour darkened.
                        Diffuse_Reflexion(ref SurroundColor_Diffus[3], Raumfaktor);

                        // ' Blend-Instanz
                        System.Drawing.Drawing2D.ColorBlend CBlend = new System.Drawing.Drawing2D.ColorBlend();

                        // ' Feldzuweisungen
                        CBlend.Colors = SurroundColor_Diffus;

                        // ' Blend-Farbvorgabe Array für SurroundColor
                        float[] sColor_Positions;

                        // ' Platz für Farbwert + Position
                        sColor_Positions = new float[4];

                        // ' Postionen fest vorgeben
                        // ' Positionsvariablen vorbelegen
                        sColor_Positions[0] = 0;
                        // The blend places the second colour at 30 % of the way from the boundary
                        // toward the centre point.
                        sColor_Positions[1] = 0.3f;
                        // The third colour at 60 %, from GRAFIKFAKTOR.
                        sColor_Positions[2] = GRAFIKFAKTOR;
                        // The colours are fully blended at the centre.
                        sColor_Positions[3] = 1;
                        // Positions and colours both have four entries, which ColorBlend requires.
                        CBlend.Positions = sColor_Positions;

                        // ' InterpolationColors ist immer eindimensionales Array
                        PathGradBrush_Surround.InterpolationColors = CBlend;

                        // ' Freie Flächen mit Flächenbezug des Polygonzuges füllen
                        BGlobals.BitmapGrafik.FillPolygon(PathGradBrush_Surround, Plg_Points);
                    }
                }

                // ' Raumspiegelung am Fußboden Unten
                Plg_Points[0].X = BGlobals.GDIPlusClientSize.Width;
                // The top wall: (W,0), (Right,Top), (Left,Top), (0,0).
                Plg_Points[0].Y = 0;

                Plg_Points[1].X = RaumbodenRect.Right;
                // Back-right floor corner.
                Plg_Points[1].Y = RaumbodenRect.Top;

                Plg_Points[2].X = RaumbodenRect.Left;
                // Back-left floor corner.
                Plg_Points[2].Y = RaumbodenRect.Top;

                Plg_Points[3].X = 0;
                // Top-left area corner. The guard below skips this wall when the floor's top is at
                // 0, because then the trapezoid collapses to a line.
                Plg_Points[3].Y = 0;

                // ' einen absturz abfangen
                if (Plg_Points[0].Y != Plg_Points[1].Y &&
                    Plg_Points[2].Y != Plg_Points[3].Y)
                {
                    // ' Path-Gradient Brush anlegen
                    using (System.Drawing.Drawing2D.PathGradientBrush PathGradBrush_Surround = new System.Drawing.Drawing2D.PathGradientBrush(Plg_Points, System.Drawing.Drawing2D.WrapMode.TileFlipXY))
                    {
                        // ' Ursprünglicher Farbwert des jew. Eckpunktes genutzte Referenzfarbe
                        System.Drawing.Color FarbWert = SurroundColor[0];

                        // ' Farbe aus der Raumsimulation herausrechnen sonst zu hell
                        Diffuse_Reflexion(ref FarbWert, Raumfaktor);

                        // ' aus der ursprüngliche Quelle werden immer die Cblend Farben erzeugt
                        PathGradBrush_Surround.CenterColor = FarbWert;

                        // ' Überlagerungen gelöst
                        System.Drawing.Color[] SurroundColor_Diffus = (System.Drawing.Color[])SurroundColor.Clone();
                        // The four undarkened colours map one per vertex in order: (W,0) gets [0],
                        // (Right,Top) gets [1], (Left,Top) gets [2] and (0,0) gets [3]. A surround
                        // array longer than the point count makes GDI+ reject it.
                        PathGradBrush_Surround.SurroundColors = SurroundColor_Diffus;

                        // ' Unterteilung im Verbund der Einzelfarben mit Zentralfarbe
                        PathGradBrush_Surround.SetBlendTriangularShape(0.4f, GRAFIKFAKTOR);

                        // ' Freie Flächen mit Flächenbezug des Polygonzuges füllen
                        BGlobals.BitmapGrafik.FillPolygon(PathGradBrush_Surround, Plg_Points);
                    }
                }

                // ' Raumspiegelung am Fußboden Links
                Plg_Points[0].X = 0;
                // The left wall: (0,0), (Left,Top), (Left,Bottom), (0,H).
                Plg_Points[0].Y = 0;

                Plg_Points[1].X = RaumbodenRect.Left;
                // Back-left floor corner.
                Plg_Points[1].Y = RaumbodenRect.Top;

                Plg_Points[2].X = RaumbodenRect.Left;
                // Front-left floor corner.
                Plg_Points[2].Y = RaumbodenRect.Bottom;

                Plg_Points[3].X = 0;
                // Bottom-left area corner. The guard below skips this wall when the floor's left
                // edge is at 0.
                Plg_Points[3].Y = BGlobals.GDIPlusClientSize.Height;

                // ' einen absturz abfangen
                if (Plg_Points[0].X != Plg_Points[1].X &&
                    Plg_Points[2].X != Plg_Points[3].X)
                {
                    // ' Path-Gradient Brush anlegen
                    using (System.Drawing.Drawing2D.PathGradientBrush PathGradBrush_Surround = new System.Drawing.Drawing2D.PathGradientBrush(Plg_Points, System.Drawing.Drawing2D.WrapMode.Clamp))
                    {
                        // ' neuen Farbwert erstellen
                        System.Drawing.Color FarbWert = Zentralfarbe;

                        // ' Farbe aus der Raumsimulation herausrechnen sonst zu hell
                        Diffuse_Reflexion(ref FarbWert, Raumfaktor);

                        // ' aus der ursprüngliche Quelle werden immer die Cblend Farben erzeugt
                        PathGradBrush_Surround.CenterColor = FarbWert;

                        // ' Überlagerungen gelöst
                        System.Drawing.Color[] SurroundColor_Diffus = (System.Drawing.Color[])SurroundColor.Clone();
                        // The surround colours are undarkened here, while the centre colour is
                        // darkened. With the 0.5/0.5 triangular blend below, the centre colour
                        // peaks at half strength halfway between the edge and the centre.
                        PathGradBrush_Surround.SurroundColors = SurroundColor_Diffus;

                        // ' Unterteilung im Verbund der Einzelfarben mit Zentralfarbe
                        PathGradBrush_Surround.SetBlendTriangularShape(0.5f, 0.5f);

                        // ' Freie Flächen mit Flächenbezug des Polygonzuges füllen
                        BGlobals.BitmapGrafik.FillPolygon(PathGradBrush_Surround, Plg_Points);
                    }
                }

                // ' Raumspiegelung am Fußboden Rechts
                Plg_Points[0].X = BGlobals.GDIPlusClientSize.Width;
                // The right wall: (W,0), (Right,Top), (Right,Bottom), (W,H).
                Plg_Points[0].Y = 0;

                Plg_Points[1].X = RaumbodenRect.Right;
                // Back-right floor corner.
                Plg_Points[1].Y = RaumbodenRect.Top;

                Plg_Points[2].X = RaumbodenRect.Right;
                // Front-right floor corner.
                Plg_Points[2].Y = RaumbodenRect.Bottom;

                Plg_Points[3].X = BGlobals.GDIPlusClientSize.Width;
                // Bottom-right area corner. The guard below skips this wall when the floor's right
                // edge is at the area's width.
                Plg_Points[3].Y = BGlobals.GDIPlusClientSize.Height;

                // ' einen absturz abfangen
                if (Plg_Points[0].X != Plg_Points[1].X &&
                    Plg_Points[2].X != Plg_Points[3].X)
                {
                    // ' Path-Gradient Brush anlegen
                    using (System.Drawing.Drawing2D.PathGradientBrush PathGradBrush_Surround = new System.Drawing.Drawing2D.PathGradientBrush(Plg_Points, System.Drawing.Drawing2D.WrapMode.Clamp))
                    {
                        // ' neuen Farbwert erstellen
                        System.Drawing.Color FarbWert = Zentralfarbe;

                        // ' Farbe aus der Raumsimulation herausrechnen sonst zu hell
                        Diffuse_Reflexion(ref FarbWert, Raumfaktor);

                        // ' aus der ursprüngliche Quelle werden immer die Cblend Farben erzeugt
                        PathGradBrush_Surround.CenterColor = FarbWert;

                        // ' Überlagerungen gelöst
                        System.Drawing.Color[] SurroundColor_Diffus = (System.Drawing.Color[])SurroundColor.Clone();
                        // Same scheme as the left wall: undarkened vertex colours and a darkened
                        // Zentralfarbe at the centre.
                        PathGradBrush_Surround.SurroundColors = SurroundColor_Diffus;

                        // ' Unterteilung im Verbund der Einzelfarben mit Zentralfarbe
                        PathGradBrush_Surround.SetBlendTriangularShape(0.5f, 0.5f);

                        // ' Freie Flächen mit Flächenbezug des Polygonzuges füllen
                        BGlobals.BitmapGrafik.FillPolygon(PathGradBrush_Surround, Plg_Points);
                    }
                }

                // ' Raumboden
                Plg_Points[0].X = RaumbodenRect.Left;
                // The floor itself, clockwise from the back-left corner. It has no degeneracy
                // guard, unlike the walls.
                Plg_Points[0].Y = RaumbodenRect.Top;

                Plg_Points[1].X = RaumbodenRect.Right;
                // Back-right corner.
                Plg_Points[1].Y = RaumbodenRect.Top;

                Plg_Points[2].X = RaumbodenRect.Right;
                // Front-right corner.
                Plg_Points[2].Y = RaumbodenRect.Bottom;

                Plg_Points[3].X = RaumbodenRect.Left;
                // Front-left corner.
                Plg_Points[3].Y = RaumbodenRect.Bottom;

                // ' Path-Gradient Brush anlegen
                using (System.Drawing.Drawing2D.PathGradientBrush PathGradBrush_Surround = new System.Drawing.Drawing2D.PathGradientBrush(Plg_Points, System.Drawing.Drawing2D.WrapMode.Clamp))
                {
                    // ' neuen Farbwert erstellen
                    System.Drawing.Color FarbWert = Zentralfarbe;

                    // ' Farbe aus der Raumsimulation herausrechnen sonst zu hell
                    Diffuse_Reflexion(ref FarbWert, Raumfaktor);

                    // ' aus der ursprüngliche Quelle werden immer die Cblend Farben erzeugt
                    PathGradBrush_Surround.CenterColor = FarbWert;

                    // ' neue abweichende Position des zentralen Farbwertes ermittelt
                    PathGradBrush_Surround.CenterPoint = new System.Drawing.Point(
                                                RaumbodenRect.Width / 2,
                                                RaumbodenRect.Height / 2);

                    // ' Überlagerungen gelöst
                    System.Drawing.Color[] SurroundColor_Diffus = (System.Drawing.Color[])SurroundColor.Clone();
                    // The vertex colours run clockwise from the back-left corner: [0], [1], [2],
                    // [3].
                    PathGradBrush_Surround.SurroundColors = SurroundColor_Diffus;

                    // ' Unterteilung im Verbund der Einzelfarben mit Zentralfarbe
                    PathGradBrush_Surround.SetBlendTriangularShape(0.5f, 0.5f);

                    // ' Freie Flächen mit Flächenbezug des Polygonzuges füllen
                    BGlobals.BitmapGrafik.FillPolygon(PathGradBrush_Surround, Plg_Points);
                }
            }
            catch (System.Exception ex)
            {
                // The exception is handed to BPrj's logging routine with the flag true. Drawing
                // that has already happened stays in the bitmap.
                BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
            }
        }

         /*------------------------------------------------------------------------------*\
         '	Prozedur Diffuse_Reflexion für die Darstellung im Raum
         '	Parameter:  Farbwert = für die Farbe der Zeichenelemente
         '               Raumfaktor = für den Lichteinfall und die Farbwerte
         '   Rückgabe: FarbwertVeraendert
         \*-----------------------------------------------------------------------------*/
         /// <summary>
         /// Diffuse_Reflexion
         /// </summary>
         /// <param name="Farbwert"></param>
         /// <param name="Raumfaktor"></param>
         public void Diffuse_Reflexion(ref System.Drawing.Color Farbwert, float Raumfaktor)
        {
            // ' rot grüne Komponenten des Farbwertes ermitteln
            int Rot = Farbwert.R;
            // Darkens a colour in place by dividing each channel by the light falloff 1 + 0.1 d +
            // 0.03 d², where d is Raumfaktor scaled by 100 / Umgebungslichtwert. Every fill method
            // calls it, with either the room factor or a fixed 0.5.
            int Gruen = Farbwert.G;
            // The channels are copied to ints so the division below can be truncated per channel.
            int Blau = Farbwert.B;

            // ' Raumfaktor berechnen, wenn Parameter vorhanden ist
            if (AGlobals.Umgebungslichtwert != 0)
            {
                // Ambient light 100 leaves the factor unchanged, 200 halves it (brighter), and 50
                // doubles it (darker).
                Raumfaktor *= (100f / AGlobals.Umgebungslichtwert);
            }
            // ' sonst Wert setzen
            else
            {
                // Zero ambient light forces d = 1000000, which makes the divisor about 3E+10, so
                // every channel truncates to 0 and the colour becomes black.
                Raumfaktor = 1E+06f;
            }

            // ' Intensität des diffusen Lichtes
            float MyDiffuseIntensity;

            // ' Konstanten die für die abnehmende Lichtintensität im Raum erfordlich sind (0..1)
            float K_C = 1f; // @cosnt float CONSTANT_ATTENUTATION
            // The linear falloff weight per unit of d.
            float K_L = 0.1f; // @cosnt  float LINEAR_ATTENUTATION
            // The quadratic falloff weight, which dominates for large d. Example: d = 10 gives 1 +
            // 1 + 3 = 5, so a channel of 255 becomes 51.
            float K_Q = 0.03f; // @cosnt  float QUADRATIC_ATTENUTATION

            // ' Abklingfaktor berechnen
            MyDiffuseIntensity = K_C + (K_L * Raumfaktor) + (K_Q * Raumfaktor * Raumfaktor);
            // Negative d can push the sum below 1 (d = -1 gives 0.93). The clamp means a colour is
            // never brightened, and the channels stay within 0..255.
            if (MyDiffuseIntensity < 1)
            {
                // A divisor of 1 returns the channels unchanged.
                MyDiffuseIntensity = 1;
            }

            // ' Farbwerte durch den Faktor teilen
            Rot = (int)(float)(Rot / MyDiffuseIntensity);
            // Green is scaled the same way.
            Gruen = (int)(float)(Gruen / MyDiffuseIntensity);
            // Blue is scaled the same way.
            Blau = (int)(float)(Blau / MyDiffuseIntensity);

            // The three-argument FromArgb sets the alpha to 255, so the input's alpha is discarded
            // and the result is always opaque.
            Farbwert = System.Drawing.Color.FromArgb(Rot, Gruen, Blau);
        }

        /// <summary>
        /// The signature matches Hintergrund exactly, including the ref parameter, so Hintergrund
        /// can pass itself to BPrj.BeginInvoke.
        /// </summary>
        private delegate void HintergrundDelegate(
                            System.Drawing.Rectangle RaumbodenRect,
                            float Raumfaktor,
                            int Raumgrafik,
                            bool Farbwechsel,
                            System.Drawing.Point Raumtiefe,
                            ref int HatchStyle);
    }
}
