/*
 * Keeps the window list, the selected window and the filter text in three BehaviorSubjects and
 * drives the form from them. The constructor combines the list snapshot with the filter and
 * refills the list box on each change, which selects the first match; every selection change
 * copies that window's live position and size into the numeric boxes. Event handlers either push
 * new values into the subjects or call Move and Resize on the selected window, and do nothing when
 * no window is selected.
 */
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace WindowResizer
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // CombineLatest emits only once both subjects have a value; both start with one, so
            // the list is filled during construction. Matching is a case-insensitive substring
            // test on the title: the filter "Note" matches "my notes". An empty filter passes the
            // snapshot through unchanged.
            var filteredWindows = windows.CombineLatest( filter, ( _windows, _filter ) =>
            {
                if ( _filter == string.Empty ) return _windows;
                return _windows.Where( w => w.Text.ToLower().Contains( _filter.ToLower() ) ).ToArray();
            } );
            subscriptions.Add( filteredWindows.Subscribe( value =>
            {
                listBoxWindows.Items.Clear();
                listBoxWindows.Items.AddRange( value );
                // Setting SelectedIndex raises SelectedIndexChanged, which pushes the first window
                // into selectedWindow; an empty result leaves nothing selected.
                if ( value.Length >= 1 ) listBoxWindows.SelectedIndex = 0;
            } ) );
            subscriptions.Add( selectedWindow.Subscribe( value =>
            {
                // A null selection is ignored, so the boxes keep their last values. Each property
                // below reads GetWindowRect live, and the NumericUpDown Value setter throws for
                // values outside the designer range of -100000 to 100000.
                if ( value == null ) return;
                numericUpDownX.Value = value.X;
                numericUpDownY.Value = value.Y;
                numericUpDownWidth.Value = value.Width;
                numericUpDownHeight.Value = value.Height;
            } ) );
        }

        private void buttonMove_Click( object sender, EventArgs e )
        {
            // No adjust argument is passed, so Window's default of true applies: X = 100 places
            // the window at 94.
            selectedWindow.Value?.Move( decimal.ToInt32( numericUpDownX.Value ), decimal.ToInt32( numericUpDownY.Value ) );
        }

        private void buttonResize_Click( object sender, EventArgs e )
        {
            selectedWindow.Value?.Resize( decimal.ToInt32( numericUpDownWidth.Value ), decimal.ToInt32( numericUpDownHeight.Value ) );
        }

        private void buttonUpdate_Click( object sender, EventArgs e )
        {
            // A fresh snapshot reruns the filter and reselects the first entry.
            windows.OnNext( Window.GetWindows() );
        }

        private void move00ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            selectedWindow.Value?.Move( 0, 0, checkBoxAdjust.Checked );
            // Look the moved window up before the new snapshot selects the list's first entry.
            var snapshot = Window.GetWindows();
            var moved = snapshot.FirstOrDefault( IsSelectedWindow );
            windows.OnNext( snapshot );
            // moved is null if the window is no longer listed, and later actions then do nothing.
            // The list highlight stays on the first entry; only selectedWindow and the boxes
            // follow the moved window.
            selectedWindow.OnNext( moved );
        }

        private bool IsSelectedWindow(Window w)
        {
            // Handles are compared because each snapshot builds new Window objects.
            return w.Handle == selectedWindow.Value?.Handle;
        }

        private void move88ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            selectedWindow.Value?.Move( 8, 8, checkBoxAdjust.Checked );
        }

        private void move1616ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            selectedWindow.Value?.Move( 16, 16, checkBoxAdjust.Checked );
        }

        private void resize640x480ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            selectedWindow.Value?.Resize( 640, 480, checkBoxAdjust.Checked );
        }

        private void resize1280x720ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            selectedWindow.Value?.Resize( 1280, 720, checkBoxAdjust.Checked );
        }

        private void resize1920x1080ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            selectedWindow.Value?.Resize( 1920, 1080, checkBoxAdjust.Checked );
        }

        private void resize1920x1200ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            selectedWindow.Value?.Resize( 1920, 1200, checkBoxAdjust.Checked );
        }

        private void listBoxWindows_SelectedIndexChanged( object sender, EventArgs e )
        {
            selectedWindow.OnNext( listBoxWindows.SelectedItem as Window );
        }

        private void textBoxFilter_TextChanged( object sender, EventArgs e )
        {
            filter.OnNext( textBoxFilter.Text );
        }

        /// <summary>
        /// The first snapshot is taken when the form is constructed.
        /// </summary>
        private readonly BehaviorSubject<Window[]> windows = new BehaviorSubject<Window[]>( Window.GetWindows() );
        private readonly BehaviorSubject<Window?> selectedWindow = new BehaviorSubject<Window?>( null );
        private readonly BehaviorSubject<string> filter = new BehaviorSubject<string>( string.Empty );
        private readonly List<IDisposable> subscriptions = new List<IDisposable>();
    }
}
