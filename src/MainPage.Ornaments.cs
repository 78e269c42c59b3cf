/*
 * Handles touch input on the main page. A tap inside a region of Layout scatters every entry of
 * the fapelyhekX and fapelyhekY coordinate arrays to random positions. Each of the ten paddles,
 * Paddle41 through Paddle50, can be dragged across its parent Canvas, and each has the same three
 * handlers. Button-down records where inside the paddle it was grabbed and sets moving. Mouse-move
 * keeps that grab point under the pointer and copies the new Left and Top into array slot (paddle
 * number minus 41). Button-up clears moving. All paddles share one moving flag and one pair of
 * drag offsets, and each button handler sets move to true.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace PhoneApp1
{
    public partial class MainPage : PhoneApplicationPage
    {
        #region Click Events
        /// <summary>
        /// The position is measured relative to Layout, so the 100 and 450 bounds are in Layout's
        /// coordinates. A tap with X at or below 100, or Y at or above 450, changes nothing, not
        /// even move.
        /// </summary>
        private void Layout_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Point p = e.GetPosition(Layout);
            if (p.X > 100 && p.Y < 450)
            {
                // The loop runs to fapelyhekX.Length and indexes fapelyhekY the same way, so
                // fapelyhekY must be at least as long. Random.Next excludes its upper bound, so X
                // lands in 120..459 and Y in 40..429. Only the arrays change here; the paddles'
                // own Canvas positions are not touched.
                for (int i = 0; i < fapelyhekX.Length; i++)
                {
                    fapelyhekX[i] = rnd.Next(120, 460);
                    fapelyhekY[i] = rnd.Next(40, 430);
                }
                move = true;
            }
        }
        #endregion
        #region FapElyhek mozgatása

        #region paddles mozgatása
        /// <summary>
        /// The offset is the pointer position inside Paddle50 itself. For example, a touch 12 px
        /// from its left edge and 30 px from its top gives dragOffsetX 12 and dragOffsetY 30.
        /// MouseMove subtracts these so the paddle does not jump to put its top-left corner under
        /// the finger.
        /// </summary>
        private void paddle50_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            moving = true;
            move = true;
            Point offset = e.GetPosition(Paddle50);
            dragOffsetX = offset.X;
            dragOffsetY = offset.Y;
        }

        /// <summary>
        /// Because moving is a single shared flag, releasing over any paddle ends a drag that
        /// started on any other paddle.
        /// </summary>
        private void paddle50_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            moving = false;
            move = true;
        }


        /// <summary>
        /// Acts only while moving is set, i.e. after a button-down and before a button-up, and
        /// Paddle50's parent must be a Canvas for the cast. Example: the pointer at (200, 310) in
        /// the canvas with offsets (12, 30) gives Left 188 and Top 280.
        /// </summary>
        private void paddle50_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving == true)
            {
                Canvas canvas = (Canvas)Paddle50.Parent;
                Point currentPoint = e.GetPosition(canvas);
                // Nothing clamps these values, so Left and Top go negative or past the canvas edge
                // if the pointer moves far enough.
                double Left = currentPoint.X - dragOffsetX;
                double Top = currentPoint.Y - dragOffsetY;

                // Paddle50 maps to slot 9. Writing the arrays and the attached Canvas.Left/Top
                // together keeps the stored coordinates equal to the on-screen position during a
                // drag.
                fapelyhekX[9] = Left;
                fapelyhekY[9] = Top;

                Paddle50.SetValue(Canvas.LeftProperty, Left);
                Paddle50.SetValue(Canvas.TopProperty, Top);
            }
        }

        /// <summary>
        /// Paddle49 repeats Paddle50's pattern with slot 8, overwriting the same shared moving,
        /// move and drag-offset fields.
        /// </summary>
        private void paddle49_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            moving = true;
            move = true;
            Point offset = e.GetPosition(Paddle49);
            dragOffsetX = offset.X;
            dragOffsetY = offset.Y;
        }

        private void paddle49_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            moving = false;
            move = true;
        }
        private void paddle49_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving == true)
            {
                Canvas canvas = (Canvas)Paddle49.Parent;
                Point currentPoint = e.GetPosition(canvas);
                double Left = currentPoint.X - dragOffsetX;
                double Top = currentPoint.Y - dragOffsetY;

                // Slot 8 of both arrays tracks Paddle49's top-left corner in its canvas's
                // coordinates.
                fapelyhekX[8] = Left;
                fapelyhekY[8] = Top;

                Paddle49.SetValue(Canvas.LeftProperty, Left);
                Paddle49.SetValue(Canvas.TopProperty, Top);
            }
        }

        private void paddle48_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            moving = false;
            move = true;
        }

        /// <summary>
        /// Paddle48 follows the same pattern and writes slot 7. Its button-up handler is declared
        /// first, but declaration order does not affect behavior.
        /// </summary>
        private void paddle48_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            moving = true;
            move = true;
            Point offset = e.GetPosition(Paddle48);
            dragOffsetX = offset.X;
            dragOffsetY = offset.Y;
        }

        private void paddle48_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving == true)
            {
                Canvas canvas = (Canvas)Paddle48.Parent;
                Point currentPoint = e.GetPosition(canvas);
                double Left = currentPoint.X - dragOffsetX;
                double Top = currentPoint.Y - dragOffsetY;

                fapelyhekX[7] = Left;
                fapelyhekY[7] = Top;

                Paddle48.SetValue(Canvas.LeftProperty, Left);
                Paddle48.SetValue(Canvas.TopProperty, Top);
            }
        }

        /// <summary>
        /// Paddle47 drags the same way and stores its position in slot 6.
        /// </summary>
        private void paddle47_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            moving = true;
            move = true;
            Point offset = e.GetPosition(Paddle47);
            dragOffsetX = offset.X;
            dragOffsetY = offset.Y;
        }

        private void paddle47_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            moving = false;
            move = true;
        }

        private void paddle47_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving == true)
            {
                Canvas canvas = (Canvas)Paddle47.Parent;
                Point currentPoint = e.GetPosition(canvas);
                double Left = currentPoint.X - dragOffsetX;
                double Top = currentPoint.Y - dragOffsetY;

                fapelyhekX[6] = Left;
                fapelyhekY[6] = Top;

                Paddle47.SetValue(Canvas.LeftProperty, Left);
                Paddle47.SetValue(Canvas.TopProperty, Top);
            }
        }

        /// <summary>
        /// Paddle46 handlers; mouse-move writes slot 5.
        /// </summary>
        private void paddle46_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            moving = false;
            move = true;
        }

        private void paddle46_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            moving = true;
            move = true;
            Point offset = e.GetPosition(Paddle46);
            dragOffsetX = offset.X;
            dragOffsetY = offset.Y;
        }

        private void paddle46_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving == true)
            {
                Canvas canvas = (Canvas)Paddle46.Parent;
                Point currentPoint = e.GetPosition(canvas);
                double Left = currentPoint.X - dragOffsetX;
                double Top = currentPoint.Y - dragOffsetY;

                fapelyhekX[5] = Left;
                fapelyhekY[5] = Top;

                Paddle46.SetValue(Canvas.LeftProperty, Left);
                Paddle46.SetValue(Canvas.TopProperty, Top);
            }
        }

        /// <summary>
        /// Paddle45 handlers; mouse-move writes slot 4.
        /// </summary>
        private void paddle45_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            moving = false;
            move = true;
        }

        private void paddle45_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            moving = true;
            move = true;
            Point offset = e.GetPosition(Paddle45);
            dragOffsetX = offset.X;
            dragOffsetY = offset.Y;
        }

        private void paddle45_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving == true)
            {
                Canvas canvas = (Canvas)Paddle45.Parent;
                Point currentPoint = e.GetPosition(canvas);
                double Left = currentPoint.X - dragOffsetX;
                double Top = currentPoint.Y - dragOffsetY;

                fapelyhekX[4] = Left;
                fapelyhekY[4] = Top;

                Paddle45.SetValue(Canvas.LeftProperty, Left);
                Paddle45.SetValue(Canvas.TopProperty, Top);
            }
        }

        /// <summary>
        /// Paddle44 handlers; mouse-move writes slot 3.
        /// </summary>
        private void paddle44_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            moving = false;
            move = true;
        }

        private void paddle44_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            moving = true;
            move = true;
            Point offset = e.GetPosition(Paddle44);
            dragOffsetX = offset.X;
            dragOffsetY = offset.Y;
        }

        private void paddle44_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving == true)
            {
                Canvas canvas = (Canvas)Paddle44.Parent;
                Point currentPoint = e.GetPosition(canvas);
                double Left = currentPoint.X - dragOffsetX;
                double Top = currentPoint.Y - dragOffsetY;

                fapelyhekX[3] = Left;
                fapelyhekY[3] = Top;

                Paddle44.SetValue(Canvas.LeftProperty, Left);
                Paddle44.SetValue(Canvas.TopProperty, Top);
            }
        }

        /// <summary>
        /// Paddle43 handlers; mouse-move writes slot 2.
        /// </summary>
        private void paddle43_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            moving = false;
            move = true;
        }

        private void paddle43_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            moving = true;
            move = true;
            Point offset = e.GetPosition(Paddle43);
            dragOffsetX = offset.X;
            dragOffsetY = offset.Y;
        }

        private void paddle43_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving == true)
            {
                Canvas canvas = (Canvas)Paddle43.Parent;
                Point currentPoint = e.GetPosition(canvas);
                double Left = currentPoint.X - dragOffsetX;
                double Top = currentPoint.Y - dragOffsetY;

                fapelyhekX[2] = Left;
                fapelyhekY[2] = Top;

                Paddle43.SetValue(Canvas.LeftProperty, Left);
                Paddle43.SetValue(Canvas.TopProperty, Top);
            }
        }

        /// <summary>
        /// Paddle42 handlers; mouse-move writes slot 1.
        /// </summary>
        private void paddle42_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            moving = true;
            move = true;
            Point offset = e.GetPosition(Paddle42);
            dragOffsetX = offset.X;
            dragOffsetY = offset.Y;
        }

        private void paddle42_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            moving = false;
            move = true;
        }

        private void paddle42_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving == true)
            {
                Canvas canvas = (Canvas)Paddle42.Parent;
                Point currentPoint = e.GetPosition(canvas);
                double Left = currentPoint.X - dragOffsetX;
                double Top = currentPoint.Y - dragOffsetY;

                fapelyhekX[1] = Left;
                fapelyhekY[1] = Top;

                Paddle42.SetValue(Canvas.LeftProperty, Left);
                Paddle42.SetValue(Canvas.TopProperty, Top);
            }
        }

        /// <summary>
        /// Paddle41 handlers, using the lowest slot, 0.
        /// </summary>
        private void paddle41_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            moving = true;
            move = true;
            Point offset = e.GetPosition(Paddle41);
            dragOffsetX = offset.X;
            dragOffsetY = offset.Y;
        }

        private void paddle41_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            moving = false;
            move = true;
        }

        /// <summary>
        /// dragOffsetX and dragOffsetY are shared, so the offsets used here are the ones recorded
        /// by whichever paddle most recently received a button-down.
        /// </summary>
        private void paddle41_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving == true)
            {
                Canvas canvas = (Canvas)Paddle41.Parent;
                Point currentPoint = e.GetPosition(canvas);
                double Left = currentPoint.X - dragOffsetX;
                double Top = currentPoint.Y - dragOffsetY;

                // A later tap inside the Layout region overwrites slot 0 with a random value,
                // while Paddle41 stays where it was dragged.
                fapelyhekX[0] = Left;
                fapelyhekY[0] = Top;

                Paddle41.SetValue(Canvas.LeftProperty, Left);
                Paddle41.SetValue(Canvas.TopProperty, Top);
            }
        }
        #endregion
        #endregion
    }
}
