/*
 * Exposes window snapshots read-only, taken once at construction; AsObservable hides the subject
 * so callers cannot push values.
 */
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace WindowResizer
{
    public class WindowService
    {
        public IObservable<Window[]> Windows
        {
            get { return windows.AsObservable<Window[]>(); }
        }

        public void Move( int x, int y )
        {
        }

        private readonly BehaviorSubject<Window[]> windows = new BehaviorSubject<Window[]>( Window.GetWindows() );
    }
}
