/*
 * Exercises the main form as a user would, using xUnit facts that each create their own target
 * windows with unique titles. Every form goes through Show, which records it for Dispose and pumps
 * messages until Window.GetWindows can see it. Results are read from the live windows through Live
 * and Rectangle, and compared with the form's list entries and numeric fields. Expected list
 * entries have the form "[handle]title", where the handle comes from Live and not from the form
 * under test.
 */
using Xunit;

namespace WindowResizer.Tests
{
    /// <summary>
    /// Drives the main form as a user does, against forms that each test shows itself, and reads
    /// the results back from the live windows.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Holds every form the test showed, including Form1, so Dispose can close each one and no
        /// window leaks into later tests.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();

        [Fact]
        public void StartListsTheWindowsAlreadyShown()
        {
            // The target is shown before Form1 so that it is already present when the initial list
            // is built.
            ShowTarget( "Shown before start", 300, 300 );
            var form = ShowForm1();
            Assert.Contains( $"[{Live( "Shown before start" ).Handle}]Shown before start", Entries( form ) );
        }

        [Fact]
        public void UpdateListsWindowsShownSince()
        {
            var form = ShowForm1();
            var before = Window.GetWindows().Select( w => w.Handle ).ToList();
            ShowTarget( "Shown after start", 300, 300 );
            ShowTarget( "", 350, 350 );
            // This window is shown and then hidden at once, so a window that is no longer visible
            // must not appear in the list.
            ShowTarget( "Hidden again", 400, 400 ).Hide();
            Pump();
            var untitled = Window.GetWindows().Single( w => w.Text == "" && !before.Contains( w.Handle ) );
            Assert.DoesNotContain( $"[{Live( "Shown after start" ).Handle}]Shown after start", Entries( form ) );

            Find<Button>( form, "buttonUpdate" ).PerformClick();

            Assert.Contains( $"[{Live( "Shown after start" ).Handle}]Shown after start", Entries( form ) );
            // A window with an empty title is listed under the text "No name".
            Assert.Contains( $"[{untitled.Handle}]No name", Entries( form ) );
            Assert.DoesNotContain( Entries( form ), entry => entry.EndsWith( "]Hidden again" ) );
        }

        [Fact]
        public void FilterIgnoresCaseSelectsTheFirstMatchAndKeepsTheFieldsWhenNothingMatches()
        {
            ShowTarget( "Filter Alpha", 300, 310 );
            ShowTarget( "Filter Beta", 400, 410 );
            var form = ShowForm1();
            var all = Entries( form ).Length;
            var filter = Find<TextBox>( form, "textBoxFilter" );

            filter.Text = "fILTER aLPHA";
            Assert.Equal( new[] { $"[{Live( "Filter Alpha" ).Handle}]Filter Alpha" }, Entries( form ) );
            Assert.Equal( 0, List( form ).SelectedIndex );
            Assert.Equal( Rectangle( Live( "Filter Alpha" ) ), Fields( form ) );

            filter.Text = "";
            Assert.Equal( all, Entries( form ).Length );

            // Alpha is matched again first so the fields hold its rectangle; the next filter,
            // which matches nothing, must leave those values unchanged.
            filter.Text = "fILTER aLPHA";
            filter.Text = "matches no window";
            Assert.Empty( Entries( form ) );
            Assert.Equal( Rectangle( Live( "Filter Alpha" ) ), Fields( form ) );
        }

        [Fact]
        public void SelectingAnEntryFillsTheFieldsFromThatWindow()
        {
            ShowTarget( "Select one", 300, 310 );
            ShowTarget( "Select two", 420, 430 );
            var form = ShowForm1();

            Select( form, "Select one" );
            Assert.Equal( Rectangle( Live( "Select one" ) ), Fields( form ) );
            Select( form, "Select two" );
            Assert.Equal( Rectangle( Live( "Select two" ) ), Fields( form ) );
        }

        [Fact]
        public void MoveButtonMovesToTheFieldsAdjusted()
        {
            ShowTarget( "Move target", 300, 300 );
            var form = ShowForm1();
            Select( form, "Move target" );
            Find<NumericUpDown>( form, "numericUpDownX" ).Value = 100;
            Find<NumericUpDown>( form, "numericUpDownY" ).Value = 120;

            Find<Button>( form, "buttonMove" ).PerformClick();

            // With Adjust on, moving to (100, 120) puts the window at (94, 120): X is shifted by
            // -6 and Y is left as entered.
            Assert.Equal( 94, Live( "Move target" ).X );
            Assert.Equal( 120, Live( "Move target" ).Y );
        }

        [Fact]
        public void ResizeButtonResizesToTheFieldsAdjusted()
        {
            ShowTarget( "Resize target", 300, 300 );
            var form = ShowForm1();
            Select( form, "Resize target" );
            Find<NumericUpDown>( form, "numericUpDownWidth" ).Value = 300;
            Find<NumericUpDown>( form, "numericUpDownHeight" ).Value = 200;

            Find<Button>( form, "buttonResize" ).PerformClick();

            // With Adjust on, a 300 by 200 request gives 316 by 208, so the width grows by 16 and
            // the height by 8.
            Assert.Equal( 316, Live( "Resize target" ).Width );
            Assert.Equal( 208, Live( "Resize target" ).Height );
        }

        [Fact]
        public void MoveMenuFollowsAdjustAndMoveToOriginTakesANewSnapshotAndKeepsTheMovedWindow()
        {
            ShowTarget( "Move menu target", 300, 300 );
            var form = ShowForm1();
            Select( form, "Move menu target" );

            ClickMenuItem( form, "buttonMove", "move88ToolStripMenuItem" );
            // The preset move to (8, 8) with Adjust on lands at (2, 8), the same -6 shift on X as
            // the Move button.
            Assert.Equal( new[] { 2, 8 }, new[] { Live( "Move menu target" ).X, Live( "Move menu target" ).Y } );

            Find<CheckBox>( form, "checkBoxAdjust" ).Checked = false;
            ClickMenuItem( form, "buttonMove", "move88ToolStripMenuItem" );
            Assert.Equal( new[] { 8, 8 }, new[] { Live( "Move menu target" ).X, Live( "Move menu target" ).Y } );

            // This window appears after Form1 built its list; finding it afterwards shows that
            // move to origin takes a new snapshot.
            ShowTarget( "Shown before move to origin", 500, 500 );
            ClickMenuItem( form, "buttonMove", "move00ToolStripMenuItem" );
            Assert.Equal( new[] { 0, 0 }, new[] { Live( "Move menu target" ).X, Live( "Move menu target" ).Y } );
            Assert.Contains( $"[{Live( "Shown before move to origin" ).Handle}]Shown before move to origin", Entries( form ) );
            // The fields still match the moved window, so it stays selected after the list is
            // rebuilt.
            Assert.Equal( Rectangle( Live( "Move menu target" ) ), Fields( form ) );
        }

        [Fact]
        public void ResizeMenuFollowsAdjust()
        {
            ShowTarget( "Resize menu target", 300, 300 );
            var form = ShowForm1();
            Select( form, "Resize menu target" );

            ClickMenuItem( form, "buttonResize", "resize640x480ToolStripMenuItem" );
            // The preset 640 by 480 gets the same +16 and +8 adjustment, giving 656 by 488.
            Assert.Equal( new[] { 656, 488 }, new[] { Live( "Resize menu target" ).Width, Live( "Resize menu target" ).Height } );

            Find<CheckBox>( form, "checkBoxAdjust" ).Checked = false;
            ClickMenuItem( form, "buttonResize", "resize640x480ToolStripMenuItem" );
            Assert.Equal( new[] { 640, 480 }, new[] { Live( "Resize menu target" ).Width, Live( "Resize menu target" ).Height } );
        }

        public void Dispose()
        {
            foreach ( var form in forms ) form.Dispose();
            // Pumping after disposal lets the destroyed windows drop out of what Window.GetWindows
            // sees before the next test runs.
            Pump();
        }

        private Form1 ShowForm1()
        {
            return (Form1)Show( new Form1() );
        }

        private Form ShowTarget( string title, int x, int y )
        {
            return Show( new Form { Text = title, StartPosition = FormStartPosition.Manual, Location = new Point( x, y ), Size = new Size( 200, 150 ) } );
        }

        private Form Show( Form form )
        {
            forms.Add( form );
            form.Show();
            Pump();
            return form;
        }

        /// <summary>
        /// Lets the forms reach the X server, which the stand-in reads over its own connection.
        /// </summary>
        private static void Pump()
        {
            // Ten rounds of DoEvents with a 10 ms sleep give roughly 100 ms for shown, moved or
            // closed windows to become visible to Window.GetWindows.
            for ( var i = 0; i < 10; i++ )
            {
                Application.DoEvents();
                Thread.Sleep( 10 );
            }
        }

        /// <summary>
        /// Single throws when no window or more than one window has the title, which is why each
        /// test uses titles of its own.
        /// </summary>
        private static Window Live( string title ) => Window.GetWindows().Single( w => w.Text == title );

        private static int[] Rectangle( Window window ) => new[] { window.X, window.Y, window.Width, window.Height };

        /// <summary>
        /// The search reaches nested controls, and Single requires exactly one control with the
        /// name.
        /// </summary>
        private static T Find<T>( Form form, string name ) where T : Control => (T)form.Controls.Find( name, true ).Single();

        private static ListBox List( Form form ) => Find<ListBox>( form, "listBoxWindows" );

        private static string[] Entries( Form form ) => List( form ).Items.Cast<object>().Select( item => item.ToString() ).ToArray();

        /// <summary>
        /// The order X, Y, Width, Height matches Rectangle, so the two arrays can be compared
        /// directly.
        /// </summary>
        private static int[] Fields( Form form ) =>
            new[] { "numericUpDownX", "numericUpDownY", "numericUpDownWidth", "numericUpDownHeight" }
                .Select( name => decimal.ToInt32( Find<NumericUpDown>( form, name ).Value ) ).ToArray();

        private static void Select( Form form, string title )
        {
            // The list items are Window objects, and setting SelectedItem raises the same
            // selection change that a click would.
            List( form ).SelectedItem = List( form ).Items.Cast<Window>().Single( w => w.Text == title );
        }

        private static void ClickMenuItem( Form form, string button, string item )
        {
            // Preset actions live on the button's context menu and are looked up by item name; the
            // pump afterwards lets the moved or resized window settle before it is read.
            Find<Button>( form, button ).ContextMenuStrip.Items[item].PerformClick();
            Pump();
        }
    }
}
