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
        private void Layout_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Point p = e.GetPosition(Layout);
            if (p.X > 100 && p.Y < 450)
            {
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
        private void paddle50_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            moving = true;
            move = true;
            Point offset = e.GetPosition(Paddle50);
            OfSetX = offset.X;
            OfSetY = offset.Y;
        }

        private void paddle50_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            moving = false;
            move = true;
        }


        private void paddle50_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving == true)
            {
                Canvas canvas = (Canvas)Paddle50.Parent;
                Point currentPoint = e.GetPosition(canvas);
                double Top = currentPoint.X - OfSetX;
                double Left = currentPoint.Y - OfSetY;

                fapelyhekX[9] = Top;
                fapelyhekY[9] = Left;

                Paddle50.SetValue(Canvas.LeftProperty, Top);
                Paddle50.SetValue(Canvas.TopProperty, Left);
            }
        }

        private void paddle49_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            moving = true;
            move = true;
            Point offset = e.GetPosition(Paddle49);
            OfSetX = offset.X;
            OfSetY = offset.Y;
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
                double Top = currentPoint.X - OfSetX;
                double Left = currentPoint.Y - OfSetY;

                fapelyhekX[8] = Top;
                fapelyhekY[8] = Left;

                Paddle49.SetValue(Canvas.LeftProperty, Top);
                Paddle49.SetValue(Canvas.TopProperty, Left);
            }
        }

        private void paddle48_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            moving = false;
            move = true;
        }

        private void paddle48_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            moving = true;
            move = true;
            Point offset = e.GetPosition(Paddle48);
            OfSetX = offset.X;
            OfSetY = offset.Y;
        }

        private void paddle48_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving == true)
            {
                Canvas canvas = (Canvas)Paddle48.Parent;
                Point currentPoint = e.GetPosition(canvas);
                double Top = currentPoint.X - OfSetX;
                double Left = currentPoint.Y - OfSetY;

                fapelyhekX[7] = Top;
                fapelyhekY[7] = Left;

                Paddle48.SetValue(Canvas.LeftProperty, Top);
                Paddle48.SetValue(Canvas.TopProperty, Left);
            }
        }

        private void paddle47_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            moving = true;
            move = true;
            Point offset = e.GetPosition(Paddle47);
            OfSetX = offset.X;
            OfSetY = offset.Y;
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
                double Top = currentPoint.X - OfSetX;
                double Left = currentPoint.Y - OfSetY;

                fapelyhekX[6] = Top;
                fapelyhekY[6] = Left;

                Paddle47.SetValue(Canvas.LeftProperty, Top);
                Paddle47.SetValue(Canvas.TopProperty, Left);
            }
        }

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
            OfSetX = offset.X;
            OfSetY = offset.Y;
        }

        private void paddle46_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving == true)
            {
                Canvas canvas = (Canvas)Paddle46.Parent;
                Point currentPoint = e.GetPosition(canvas);
                double Top = currentPoint.X - OfSetX;
                double Left = currentPoint.Y - OfSetY;

                fapelyhekX[5] = Top;
                fapelyhekY[5] = Left;

                Paddle46.SetValue(Canvas.LeftProperty, Top);
                Paddle46.SetValue(Canvas.TopProperty, Left);
            }
        }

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
            OfSetX = offset.X;
            OfSetY = offset.Y;
        }

        private void paddle45_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving == true)
            {
                Canvas canvas = (Canvas)Paddle45.Parent;
                Point currentPoint = e.GetPosition(canvas);
                double Top = currentPoint.X - OfSetX;
                double Left = currentPoint.Y - OfSetY;

                fapelyhekX[4] = Top;
                fapelyhekY[4] = Left;

                Paddle45.SetValue(Canvas.LeftProperty, Top);
                Paddle45.SetValue(Canvas.TopProperty, Left);
            }
        }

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
            OfSetX = offset.X;
            OfSetY = offset.Y;
        }

        private void paddle44_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving == true)
            {
                Canvas canvas = (Canvas)Paddle44.Parent;
                Point currentPoint = e.GetPosition(canvas);
                double Top = currentPoint.X - OfSetX;
                double Left = currentPoint.Y - OfSetY;

                fapelyhekX[3] = Top;
                fapelyhekY[3] = Left;

                Paddle44.SetValue(Canvas.LeftProperty, Top);
                Paddle44.SetValue(Canvas.TopProperty, Left);
            }
        }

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
            OfSetX = offset.X;
            OfSetY = offset.Y;
        }

        private void paddle43_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving == true)
            {
                Canvas canvas = (Canvas)Paddle43.Parent;
                Point currentPoint = e.GetPosition(canvas);
                double Top = currentPoint.X - OfSetX;
                double Left = currentPoint.Y - OfSetY;

                fapelyhekX[2] = Top;
                fapelyhekY[2] = Left;

                Paddle43.SetValue(Canvas.LeftProperty, Top);
                Paddle43.SetValue(Canvas.TopProperty, Left);
            }
        }

        private void paddle42_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            moving = true;
            move = true;
            Point offset = e.GetPosition(Paddle42);
            OfSetX = offset.X;
            OfSetY = offset.Y;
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
                double Top = currentPoint.X - OfSetX;
                double Left = currentPoint.Y - OfSetY;

                fapelyhekX[1] = Top;
                fapelyhekY[1] = Left;

                Paddle42.SetValue(Canvas.LeftProperty, Top);
                Paddle42.SetValue(Canvas.TopProperty, Left);
            }
        }

        private void paddle41_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            moving = true;
            move = true;
            Point offset = e.GetPosition(Paddle41);
            OfSetX = offset.X;
            OfSetY = offset.Y;
        }

        private void paddle41_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            moving = false;
            move = true;
        }

        private void paddle41_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving == true)
            {
                Canvas canvas = (Canvas)Paddle41.Parent;
                Point currentPoint = e.GetPosition(canvas);
                double Top = currentPoint.X - OfSetX;
                double Left = currentPoint.Y - OfSetY;

                fapelyhekX[0] = Top;
                fapelyhekY[0] = Left;

                Paddle41.SetValue(Canvas.LeftProperty, Top);
                Paddle41.SetValue(Canvas.TopProperty, Left);
            }
        }
        #endregion
        #endregion
    }
}
