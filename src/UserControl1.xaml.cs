/*
 * Shows up to twenty-five name and value pairs in a WPF panel that fades in when it is built and
 * fades out when btnOK_Click runs. The constructor keeps the caller's list and queues a 0.6-second
 * opacity rise from 0 to 1. The Loaded handler later walks that list and fills one pair of text
 * boxes per index, turning both boxes red when the entry's trhold is exactly 0. The click handler
 * runs the reverse fade and, when it finishes, collapses the panel and shrinks the shared static
 * ElementHost. BioQuality is the plain record each list entry carries: a Name, a string value and
 * a double trhold.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

using System.Windows.Forms.Integration;
using System.Windows.Threading;

namespace BiometricQlty
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// Holds the reference handed to the constructor, not a copy, so entries the caller adds or
        /// edits before Loaded fires are the ones that get shown.
        /// </summary>
        List<BioQuality> qltObjList;

        /// <summary>
        /// The list must be non-null by the time Loaded runs, because Loaded reads its Count. Only
        /// indexes 0 to 24 have a matching pair of text boxes.
        /// </summary>
        public UserControl1(List<BioQuality> obj)
        {
            // InitializeComponent must run first so the named text boxes and the button exist
            // before Loaded or the click handler touch them.
            this.InitializeComponent();
            qltObjList = obj;
            // The storyboard exists only in this method. Once it has run, the animation keeps
            // Opacity at its end value of 1, because the default FillBehavior holds the final
            // value.
            Storyboard sb = new Storyboard();
            // Goes from 0 to 1 over 0.6 seconds, so the panel starts fully transparent. With the
            // default linear timing, Opacity is 0.5 at 0.3 s.
            DoubleAnimation myDoubleAnimation = new DoubleAnimation(0, 1, 
                                                new Duration(TimeSpan.FromSeconds(.6)));
            // Targeting the control itself rather than a named child means the whole panel,
            // including every text box, fades together.
            Storyboard.SetTarget(myDoubleAnimation, this);
            // OpacityProperty is the dependency property inherited from UIElement. Animating it
            // does not change layout, so the panel keeps its size while it fades.
            Storyboard.SetTargetProperty(myDoubleAnimation, new PropertyPath(
                                                                OpacityProperty));
            // The animation has to be a child of the storyboard for sb.Begin to run it. Begin is
            // not called directly but queued below.
            sb.Children.Add(myDoubleAnimation);
            // Render ensures the elements in dynamic particiapting in the ani
            // won't jump standard size till they sized in to animation.
            Dispatcher.BeginInvoke(new Action(sb.Begin), DispatcherPriority.Render, null);
        }
        /// <summary>
        /// Static, so one host is shared by every UserControl1 instance. It stays null until
        /// outside code assigns it, and the fade-out skips the resize while it is null.
        /// </summary>
        public static ElementHost elementHost = null;
        /// <summary>
        /// The fade-out from 1 to 0 is queued at Render priority. Once it completes, the panel is
        /// collapsed and the WinForms host is shrunk to 0 by 0 so that it no longer takes up
        /// room on the form.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // A fresh storyboard is built on each click. Because Begin hands off with
            // SnapshotAndReplace by default, it takes Opacity over from the value of 1 that the
            // fade-in is holding.
            Storyboard sb = new Storyboard();
            DoubleAnimation myDoubleAnimation = new DoubleAnimation(1, 0, 
                                                    new Duration(TimeSpan.FromSeconds(.6)));
            // Same target and property as the fade-in, so this reverses it: Opacity goes from 1 to
            // 0 in 0.6 seconds, passing 0.5 at 0.3 s.
            Storyboard.SetTarget(myDoubleAnimation, this);
            Storyboard.SetTargetProperty(myDoubleAnimation, new PropertyPath(
                                                                OpacityProperty));
            sb.Children.Add(myDoubleAnimation);
            // The handler is attached before Begin is queued, so it is in place before the
            // animation can finish. Completed fires only after the full 0.6 s run, so the collapse
            // and resize wait until the panel is fully transparent.
            sb.Completed += (s, a) =>
            {
                // Collapsed takes the panel out of layout only after the fade-out has been seen.
                this.Visibility = Visibility.Collapsed;
                // The null check lets the panel work without a WinForms host, in which case only
                // the collapse happens. With a host, its Size becomes 0 by 0 in WinForms pixel
                // units.
                if (elementHost != null)
                    elementHost.Size = new System.Drawing.Size(0, 0);
            };
            // Queuing at Render priority matches the constructor, so the fade-out also starts at
            // the same priority as rendering work rather than inside the click handler.
            Dispatcher.BeginInvoke(new Action(sb.Begin), DispatcherPriority.Render, null);
        }

        /// <summary>
        /// Runs once the control is loaded into the element tree, after the constructor has set
        /// qltObjList. Each index from 0 to Count minus 1 selects exactly one branch of the chain
        /// below and writes only to its own pair of text boxes, so iterations share no state.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Count is read once. With an empty list the loop body never runs, and every slot
            // keeps whatever the markup gave it. With more than 25 entries, indexes 25 and up
            // match no branch and are passed over.
            int len =  qltObjList.Count;
            for (int i = 0; i < len; i++)
            {
                // Index 0 maps to txtQ1 for the name and txtQ11 for the value. The first nine
                // indexes follow this pattern: index k uses txtQ(k+1) and txtQ(k+1)1, so index 4
                // lands in txtQ5 and txtQ51.
                if(i == 0)
                {
                    // The test is an exact double comparison, so only a trhold of 0 turns the pair
                    // red; 0.0001 or -1 leaves the foreground untouched. The colour is never set
                    // back here, so a pair that is not flagged keeps its markup colour.
                    if(qltObjList[i].trhold == 0)
                    {
                        txtQ1.Foreground = System.Windows.Media.Brushes.Red;
                        txtQ11.Foreground = System.Windows.Media.Brushes.Red;
                    }
                    // Both boxes are made visible whether or not they were flagged, so every index
                    // present in the list is shown.
                    txtQ1.Visibility = Visibility.Visible;
                    txtQ1.Text = qltObjList[i].Name;
                    txtQ11.Visibility = Visibility.Visible;
                    // value is already a string, so ToString returns the same text. A null value
                    // here throws NullReferenceException, and the remaining indexes are not
                    // filled.
                    txtQ11.Text = qltObjList[i].value.ToString();
                }else
                    if (i == 1)
                    {
                        // Index 1 goes to txtQ2 and txtQ21. Every branch repeats the same three
                        // steps as index 0: optionally colour the pair red, make both boxes
                        // visible, then copy Name and value.
                        if (qltObjList[i].trhold == 0)
                        {
                            txtQ2.Foreground = System.Windows.Media.Brushes.Red;
                            txtQ21.Foreground = System.Windows.Media.Brushes.Red;
                        }
                        txtQ2.Visibility = Visibility.Visible;
                        txtQ2.Text = qltObjList[i].Name;
                        txtQ21.Visibility = Visibility.Visible;
                        txtQ21.Text = qltObjList[i].value.ToString();
                    }else
                        if (i == 2)
                        {
                            if (qltObjList[i].trhold == 0)
                            {
                                txtQ3.Foreground = System.Windows.Media.Brushes.Red;
                                txtQ31.Foreground = System.Windows.Media.Brushes.Red;
                            }
                            txtQ3.Visibility = Visibility.Visible;
                            txtQ3.Text = qltObjList[i].Name;
                            txtQ31.Visibility = Visibility.Visible;
                            txtQ31.Text = qltObjList[i].value.ToString();
                        }else
                            if (i == 3)
                            {
                                // Index 3 fills txtQ4 and txtQ41. A list of exactly four entries
                                // stops here and leaves every later slot as the markup defined it.
                                if (qltObjList[i].trhold == 0)
                                {
                                    txtQ4.Foreground = System.Windows.Media.Brushes.Red;
                                    txtQ41.Foreground = System.Windows.Media.Brushes.Red;
                                }
                                txtQ4.Visibility = Visibility.Visible;
                                txtQ4.Text = qltObjList[i].Name;
                                txtQ41.Visibility = Visibility.Visible;
                                txtQ41.Text = qltObjList[i].value.ToString();
                            }else
                                if (i == 4)
                                {
                                    // Index 4 fills txtQ5 and txtQ51. Because this is an if-else
                                    // chain, only this branch runs for i = 4, after the tests for
                                    // 0 to 3 have been evaluated and have failed.
                                    if (qltObjList[i].trhold == 0)
                                    {
                                        txtQ5.Foreground = System.Windows.Media.Brushes.Red;
                                        txtQ51.Foreground = System.Windows.Media.Brushes.Red;
                                    }
                                    txtQ5.Visibility = Visibility.Visible;
                                    txtQ5.Text = qltObjList[i].Name;
                                    txtQ51.Visibility = Visibility.Visible;
                                    txtQ51.Text = qltObjList[i].value.ToString();
                                }else
                                    if (i == 5)
                                    {
                                        // Index 5 fills txtQ6 and txtQ61. Flagging this entry red
                                        // does not affect its neighbours, since each branch
                                        // touches only its own two boxes.
                                        if (qltObjList[i].trhold == 0)
                                        {
                                            txtQ6.Foreground = System.Windows.Media.Brushes.Red;
                                            txtQ61.Foreground = System.Windows.Media.Brushes.Red;
                                        }
                                        txtQ6.Visibility = Visibility.Visible;
                                        txtQ6.Text = qltObjList[i].Name;
                                        txtQ61.Visibility = Visibility.Visible;
                                        txtQ61.Text = qltObjList[i].value.ToString();
                                    }else
                                        if (i == 6)
                                        {
                                            // Index 6 fills txtQ7 and txtQ71. Reaching this branch
                                            // takes six failed comparisons first, so the cost
                                            // grows with the index, up to 25 tests for index 24.
                                            if (qltObjList[i].trhold == 0)
                                            {
                                                txtQ7.Foreground = System.Windows.Media.Brushes.Red;
                                                txtQ71.Foreground = System.Windows.Media.Brushes.Red;
                                            }
                                            txtQ7.Visibility = Visibility.Visible;
                                            txtQ7.Text = qltObjList[i].Name;
                                            txtQ71.Visibility = Visibility.Visible;
                                            txtQ71.Text = qltObjList[i].value.ToString();
                                        }else
                                            if (i == 7)
                                            {
                                                // Index 7 fills txtQ8 and txtQ81.
                                                if (qltObjList[i].trhold == 0)
                                                {
                                                    txtQ8.Foreground = System.Windows.Media.Brushes.Red;
                                                    txtQ81.Foreground = System.Windows.Media.Brushes.Red;
                                                }
                                                txtQ8.Visibility = Visibility.Visible;
                                                txtQ8.Text = qltObjList[i].Name;
                                                txtQ81.Visibility = Visibility.Visible;
                                                txtQ81.Text = qltObjList[i].value.ToString();
                                            }else
                                                if (i == 8)
                                                {
                                                    // Index 8 fills txtQ9 and txtQ91. It is the last
                                                    // index to use the txtQn and txtQn1 naming; from
                                                    // index 9 the names switch to the txtQ_ series.
                                                    if (qltObjList[i].trhold == 0)
                                                    {
                                                        txtQ9.Foreground = System.Windows.Media.Brushes.Red;
                                                        txtQ91.Foreground = System.Windows.Media.Brushes.Red;
                                                    }
                                                    txtQ9.Visibility = Visibility.Visible;
                                                    txtQ9.Text = qltObjList[i].Name;
                                                    txtQ91.Visibility = Visibility.Visible;
                                                    txtQ91.Text = qltObjList[i].value.ToString();
                                                }else
                                                    if (i == 9)
                                                    {
                                                        // Indexes 9 to 18 use txtQ_d for the name and
                                                        // txtQ_1d for the value, where d is the index minus
                                                        // 9. For example, index 12 gives d = 3, so txtQ_3
                                                        // and txtQ_13; here index 9 gives d = 0.
                                                        if (qltObjList[i].trhold == 0)
                                                        {
                                                            txtQ_0.Foreground = System.Windows.Media.Brushes.Red;
                                                            txtQ_10.Foreground = System.Windows.Media.Brushes.Red;
                                                        }
                                                        txtQ_0.Visibility = Visibility.Visible;
                                                        txtQ_0.Text = qltObjList[i].Name;
                                                        txtQ_10.Visibility = Visibility.Visible;
                                                        txtQ_10.Text = qltObjList[i].value.ToString();
                                                    }else
                                                        if (i == 10)
                                                        {
                                                            // Index 10: d = 1, so txtQ_1 and txtQ_11.
                                                            if (qltObjList[i].trhold == 0)
                                                            {
                                                                txtQ_1.Foreground = System.Windows.Media.Brushes.Red;
                                                                txtQ_11.Foreground = System.Windows.Media.Brushes.Red;
                                                            }
                                                            txtQ_1.Visibility = Visibility.Visible;
                                                            txtQ_1.Text = qltObjList[i].Name;
                                                            txtQ_11.Visibility = Visibility.Visible;
                                                            txtQ_11.Text = qltObjList[i].value.ToString();
                                                        }else
                                                            if (i == 11)
                                                            {
                                                                // Index 11: d = 2, so txtQ_2 and txtQ_12.
                                                                if (qltObjList[i].trhold == 0)
                                                                {
                                                                    txtQ_2.Foreground = System.Windows.Media.Brushes.Red;
                                                                    txtQ_12.Foreground = System.Windows.Media.Brushes.Red;
                                                                }
                                                                txtQ_2.Visibility = Visibility.Visible;
                                                                txtQ_2.Text = qltObjList[i].Name;
                                                                txtQ_12.Visibility = Visibility.Visible;
                                                                txtQ_12.Text = qltObjList[i].value.ToString();
                                                            }else
                                                                if (i == 12)
                                                                {
                                                                    // Index 12: d = 3, which writes txtQ_3 and txtQ_13,
                                                                    // as in the worked example above.
                                                                    if (qltObjList[i].trhold == 0)
                                                                    {
                                                                        txtQ_3.Foreground = System.Windows.Media.Brushes.Red;
                                                                        txtQ_13.Foreground = System.Windows.Media.Brushes.Red;
                                                                    }
                                                                    txtQ_3.Visibility = Visibility.Visible;
                                                                    txtQ_3.Text = qltObjList[i].Name;
                                                                    txtQ_13.Visibility = Visibility.Visible;
                                                                    txtQ_13.Text = qltObjList[i].value.ToString();
                                                                }else
                                                                    if (i == 13)
                                                                    {
                                                                        // Index 13: d = 4, which writes txtQ_4 and txtQ_14.
                                                                        if (qltObjList[i].trhold == 0)
                                                                        {
                                                                            txtQ_4.Foreground = System.Windows.Media.Brushes.Red;
                                                                            txtQ_14.Foreground = System.Windows.Media.Brushes.Red;
                                                                        }
                                                                        txtQ_4.Visibility = Visibility.Visible;
                                                                        txtQ_4.Text = qltObjList[i].Name;
                                                                        txtQ_14.Visibility = Visibility.Visible;
                                                                        txtQ_14.Text = qltObjList[i].value.ToString();
                                                                    }else
                                                                        if (i == 14)
                                                                        {
                                                                            // Index 14: d = 5, which writes txtQ_5 and txtQ_15.
                                                                            if (qltObjList[i].trhold == 0)
                                                                            {
                                                                                txtQ_5.Foreground = System.Windows.Media.Brushes.Red;
                                                                                txtQ_15.Foreground = System.Windows.Media.Brushes.Red;
                                                                            }
                                                                            txtQ_5.Visibility = Visibility.Visible;
                                                                            txtQ_5.Text = qltObjList[i].Name;
                                                                            txtQ_15.Visibility = Visibility.Visible;
                                                                            txtQ_15.Text = qltObjList[i].value.ToString();
                                                                        }else
                                                                            if (i == 15)
                                                                            {
                                                                                // Index 15: d = 6, which writes txtQ_6 and txtQ_16.
                                                                                if (qltObjList[i].trhold == 0)
                                                                                {
                                                                                    txtQ_6.Foreground = System.Windows.Media.Brushes.Red;
                                                                                    txtQ_16.Foreground = System.Windows.Media.Brushes.Red;
                                                                                }
                                                                                txtQ_6.Visibility = Visibility.Visible;
                                                                                txtQ_6.Text = qltObjList[i].Name;
                                                                                txtQ_16.Visibility = Visibility.Visible;
                                                                                txtQ_16.Text = qltObjList[i].value.ToString();
                                                                            }else
                                                                                if (i == 16)
                                                                                {
                                                                                    // Index 16: d = 7, which writes txtQ_7 and txtQ_17.
                                                                                    if (qltObjList[i].trhold == 0)
                                                                                    {
                                                                                        txtQ_7.Foreground = System.Windows.Media.Brushes.Red;
                                                                                        txtQ_17.Foreground = System.Windows.Media.Brushes.Red;
                                                                                    }
                                                                                    txtQ_7.Visibility = Visibility.Visible;
                                                                                    txtQ_7.Text = qltObjList[i].Name;
                                                                                    txtQ_17.Visibility = Visibility.Visible;
                                                                                    txtQ_17.Text = qltObjList[i].value.ToString();
                                                                                }else
                                                                                    if (i == 17)
                                                                                    {
                                                                                        // Index 17: d = 8, which writes txtQ_8 and txtQ_18.
                                                                                        if (qltObjList[i].trhold == 0)
                                                                                        {
                                                                                            txtQ_8.Foreground = System.Windows.Media.Brushes.Red;
                                                                                            txtQ_18.Foreground = System.Windows.Media.Brushes.Red;
                                                                                        }
                                                                                        txtQ_8.Visibility = Visibility.Visible;
                                                                                        txtQ_8.Text = qltObjList[i].Name;
                                                                                        txtQ_18.Visibility = Visibility.Visible;
                                                                                        txtQ_18.Text = qltObjList[i].value.ToString();
                                                                                    }else
                                                                                        if (i == 18)
                                                                                        {
                                                                                            // Index 18 is the last of the txtQ_ series, with d =
                                                                                            // 9: txtQ_9 and txtQ_19.
                                                                                            if (qltObjList[i].trhold == 0)
                                                                                            {
                                                                                                txtQ_9.Foreground = System.Windows.Media.Brushes.Red;
                                                                                                txtQ_19.Foreground = System.Windows.Media.Brushes.Red;
                                                                                            }
                                                                                            txtQ_9.Visibility = Visibility.Visible;
                                                                                            txtQ_9.Text = qltObjList[i].Name;
                                                                                            txtQ_19.Visibility = Visibility.Visible;
                                                                                            txtQ_19.Text = qltObjList[i].value.ToString();
                                                                                        }else
                                                                                            if (i == 19)
                                                                                            {
                                                                                                // Indexes 19 to 24 use txtQ__d and txtQ__1d, where d
                                                                                                // is the index minus 19. Index 19 gives d = 0, hence
                                                                                                // txtQ__0 and txtQ__10.
                                                                                                if (qltObjList[i].trhold == 0)
                                                                                                {
                                                                                                    txtQ__0.Foreground = System.Windows.Media.Brushes.Red;
                                                                                                    txtQ__10.Foreground = System.Windows.Media.Brushes.Red;
                                                                                                }
                                                                                                txtQ__0.Visibility = Visibility.Visible;
                                                                                                txtQ__0.Text = qltObjList[i].Name;
                                                                                                txtQ__10.Visibility = Visibility.Visible;
                                                                                                txtQ__10.Text = qltObjList[i].value.ToString();
                                                                                            }else
                                                                                                if (i == 20)
                                                                                                {
                                                                                                    // Index 20: d = 1, so txtQ__1 and txtQ__11. The
                                                                                                    // double underscore keeps these apart from txtQ_1
                                                                                                    // and txtQ_11, which index 10 uses.
                                                                                                    if (qltObjList[i].trhold == 0)
                                                                                                    {
                                                                                                        txtQ__1.Foreground = System.Windows.Media.Brushes.Red;
                                                                                                        txtQ__11.Foreground = System.Windows.Media.Brushes.Red;
                                                                                                    }
                                                                                                    txtQ__1.Visibility = Visibility.Visible;
                                                                                                    txtQ__1.Text = qltObjList[i].Name;
                                                                                                    txtQ__11.Visibility = Visibility.Visible;
                                                                                                    txtQ__11.Text = qltObjList[i].value.ToString();
                                                                                                }else
                                                                                                    if (i == 21)
                                                                                                    {
                                                                                                        // Index 21: d = 2, so txtQ__2 and txtQ__12.
                                                                                                        if (qltObjList[i].trhold == 0)
                                                                                                        {
                                                                                                            txtQ__2.Foreground = System.Windows.Media.Brushes.Red;
                                                                                                            txtQ__12.Foreground = System.Windows.Media.Brushes.Red;
                                                                                                        }
                                                                                                        txtQ__2.Visibility = Visibility.Visible;
                                                                                                        txtQ__2.Text = qltObjList[i].Name;
                                                                                                        txtQ__12.Visibility = Visibility.Visible;
                                                                                                        txtQ__12.Text = qltObjList[i].value.ToString();
                                                                                                    }else
                                                                                                        if (i == 22)
                                                                                                        {
                                                                                                            // Index 22: d = 3, which writes txtQ__3 and
                                                                                                            // txtQ__13.
                                                                                                            if (qltObjList[i].trhold == 0)
                                                                                                            {
                                                                                                                txtQ__3.Foreground = System.Windows.Media.Brushes.Red;
                                                                                                                txtQ__13.Foreground = System.Windows.Media.Brushes.Red;
                                                                                                            }
                                                                                                            txtQ__3.Visibility = Visibility.Visible;
                                                                                                            txtQ__3.Text = qltObjList[i].Name;
                                                                                                            txtQ__13.Visibility = Visibility.Visible;
                                                                                                            txtQ__13.Text = qltObjList[i].value.ToString();
                                                                                                        }else
                                                                                                            if (i == 23)
                                                                                                            {
                                                                                                                // Index 23: d = 4, which writes txtQ__4 and
                                                                                                                // txtQ__14.
                                                                                                                if (qltObjList[i].trhold == 0)
                                                                                                                {
                                                                                                                    txtQ__4.Foreground = System.Windows.Media.Brushes.Red;
                                                                                                                    txtQ__14.Foreground = System.Windows.Media.Brushes.Red;
                                                                                                                }
                                                                                                                txtQ__4.Visibility = Visibility.Visible;
                                                                                                                txtQ__4.Text = qltObjList[i].Name;
                                                                                                                txtQ__14.Visibility = Visibility.Visible;
                                                                                                                txtQ__14.Text = qltObjList[i].value.ToString();
                                                                                                            }else
                                                                                                                if (i == 24)
                                                                                                                {
                                                                                                                    // Index 24 is the last branch, with d = 5: txtQ__5
                                                                                                                    // and txtQ__15. Nothing follows it, so a list entry
                                                                                                                    // at index 25 or beyond changes no text box.
                                                                                                                    if (qltObjList[i].trhold == 0)
                                                                                                                    {
                                                                                                                        txtQ__5.Foreground = System.Windows.Media.Brushes.Red;
                                                                                                                        txtQ__15.Foreground = System.Windows.Media.Brushes.Red;
                                                                                                                    }
                                                                                                                    txtQ__5.Visibility = Visibility.Visible;
                                                                                                                    txtQ__5.Text = qltObjList[i].Name;
                                                                                                                    txtQ__15.Visibility = Visibility.Visible;
                                                                                                                    txtQ__15.Text = qltObjList[i].value.ToString();
                                                                                                                }
            }
        }
    }
    /// <summary>
    /// Plain data holder with three read/write properties backed by private fields. Nothing is
    /// validated, so any name, text or number, including null or NaN, is stored as given.
    /// </summary>
    public class BioQuality
    {
        string name;
        /// <summary>
        /// Backing field for the value property; the trailing underscore keeps it distinct from the
        /// property name.
        /// </summary>
        string value_;
        /// <summary>
        /// Read through trhold. The Loaded handler treats only exactly 0 as the flag for red text.
        /// </summary>
        double threshold;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// The property is named in lower case. Inside its setter, value is the implicit setter
        /// parameter, not this property, so value_ = value stores the incoming string.
        /// </summary>
        public string value
        {
            get { return value_; }
            set { value_ = value; }
        }
        /// <summary>
        /// Exposes the threshold field under a different name. The getter and setter pass the
        /// double through unchanged.
        /// </summary>
        public double trhold
        {
            get { return threshold; }
            set { threshold = value; }
        }
    }
}
