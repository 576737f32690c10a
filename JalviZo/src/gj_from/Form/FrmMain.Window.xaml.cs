#pragma warning disable 1591

namespace gj_from.Form {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Diagnostics;
    
    
    public partial class FrmMain : Window, System.Windows.Markup.IComponentConnector {
        
        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/大包管理系统2018.02;component/form/frmmain.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        protected override void OnClosing(CancelEventArgs e) {
            e.Cancel = this.cancelClose;
            this.cancelClose = false;
            base.OnClosing(e);
            System.Windows.Media.Animation.Storyboard closeWinStoryboard = new System.Windows.Media.Animation.Storyboard();
            System.Windows.Media.Animation.DoubleAnimation widthAnimation = new System.Windows.Media.Animation.DoubleAnimation();
            System.Windows.Media.Animation.DoubleAnimation heightAnimation = new System.Windows.Media.Animation.DoubleAnimation();
            System.Windows.Media.Animation.DoubleAnimation opacityAnimation = new System.Windows.Media.Animation.DoubleAnimation();
            closeWinStoryboard.Duration = new Duration(TimeSpan.FromSeconds(1));
            widthAnimation.Duration = new Duration(TimeSpan.FromSeconds(1));
            heightAnimation.Duration = new Duration(TimeSpan.FromSeconds(1));
            opacityAnimation.Duration = new Duration(TimeSpan.FromSeconds(1));
            widthAnimation.To = 0;
            heightAnimation.To = 0;
            opacityAnimation.To = 0;
            Storyboard.SetTarget(widthAnimation, this);
            Storyboard.SetTarget(heightAnimation, this);
            Storyboard.SetTarget(opacityAnimation, this);
            Storyboard.SetTargetProperty(heightAnimation, new System.Windows.PropertyPath(FrameworkElement.HeightProperty));
            Storyboard.SetTargetProperty(widthAnimation, new System.Windows.PropertyPath(FrameworkElement.WidthProperty));
            Storyboard.SetTargetProperty(opacityAnimation, new System.Windows.PropertyPath(UIElement.OpacityProperty));
            closeWinStoryboard.Children.Add(widthAnimation);
            closeWinStoryboard.Children.Add(heightAnimation);
            closeWinStoryboard.Children.Add(opacityAnimation);
            closeWinStoryboard.Completed += CloseWinStoryboard_Completed;
            closeWinStoryboard.Begin();
        }
        
        public void CreateChartSpline(Dictionary<string, int> list)
        {
            Visifire.Charts.Chart chart = new Visifire.Charts.Chart();
            chart.Width = 544;
            chart.Height = 148;
            chart.Margin = new Thickness(0, 0, 0, 0);
            chart.ScrollingEnabled = false;
            chart.View3D = false;
            chart.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(237, 237, 237));
            Visifire.Charts.Axis xAxis = new Visifire.Charts.Axis();
            xAxis.Interval = 1;
            chart.AxesX.Add(xAxis);
            Visifire.Charts.Axis yAxis = new Visifire.Charts.Axis();
            yAxis.AxisMinimum = 0;
            yAxis.Suffix = "件";
            chart.AxesY.Add(yAxis);
            Visifire.Charts.DataSeries dataSeries = new Visifire.Charts.DataSeries();
            dataSeries.LegendText = "图表";
            dataSeries.RenderAs = Visifire.Charts.RenderAs.Line;
            int i = 1;
            Visifire.Charts.DataPoint dataPoint = null;
            foreach (var item in list)
            {
                dataPoint = new Visifire.Charts.DataPoint();
                dataPoint.XValue = i;
                dataPoint.AxisXLabel = item.Key.Substring(8, 2).ToString();
                dataPoint.YValue = item.Value;
                dataPoint.MarkerSize = 8;
                dataSeries.DataPoints.Add(dataPoint);
                ++i;
            }
            chart.Series.Add(dataSeries);
            Grid grid = new Grid();
            grid.Children.Add(chart);
            memLine.Children.Add(grid);
}
        
        private void InitNotifyIcon() {
            System.Windows.Forms.MenuItem close = new System.Windows.Forms.MenuItem();
            System.Windows.Forms.MenuItem[] childen = new System.Windows.Forms.MenuItem[] {
                    close};
            this.notifyIcon = new System.Windows.Forms.NotifyIcon();
            this.notifyIcon.BalloonTipText = "大包管理系统";
            this.notifyIcon.Text = "大包管理系统";
            this.notifyIcon.Icon = new System.Drawing.Icon(System.IO.Path.Combine(System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "fav icon.ico"));
            this.notifyIcon.Visible = true;
            this.notifyIcon.ShowBalloonTip(100);
            this.notifyIcon.MouseDown += NotifyIcon_MouseDown;
            close.Text = "关闭";
            close.Name = "close";
            close.Click += CloseMenuItem_Click;
            this.notifyIcon.ContextMenu = new System.Windows.Forms.ContextMenu(childen);
            this.StateChanged += Window_StateChanged;
        }
        
        private void NotifyIcon_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            if (e.Button == System.Windows.Forms.MouseButtons.Left) {
                if (this.Visibility != Visibility.Visible) {
                    this.Visibility = Visibility.Visible;
                    this.Show();
                    this.WindowState = WindowState.Normal;
                    this.Activate();
                }
                else {
                    this.Hide();
                }
            }
        }
        
        private void Window_StateChanged(object sender, EventArgs e) {
            if (this.WindowState == WindowState.Minimized) {
                this.Hide();
            }
        }
        
        private void CloseMenuItem_Click(object sender, EventArgs e) {
            Thread th = new System.Threading.Thread(RunExitWork);
            th.IsBackground = true;
            th.Start();
            JalviZo.FormUI.FormExit exitForm = new JalviZo.FormUI.FormExit();
            exitForm.ExResultClosed += ExitForm_ExResultClosed;
            exitForm.ShowDialog();
        }
        
    }
}

#pragma warning restore 1591
