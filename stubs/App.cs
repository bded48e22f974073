// Stand-in for the Android framework, so that the library runs here: activities, dialogs and
// dialog fragments, with the fragment lifecycle run in Android's order.
using Android.OS;
using Android.Views;

namespace Android.App
{
    /// <summary>
    /// A screen of the host app, on which fragments are shown.
    /// </summary>
    public class Activity
    {
        public Activity()
        {
            FragmentManager = new FragmentManager(this);
        }

        public FragmentManager FragmentManager { get; private set; }
    }

    public class FragmentManager
    {
        private readonly Activity activity;

        internal FragmentManager(Activity activity)
        {
            this.activity = activity;
        }

        public FragmentTransaction BeginTransaction()
        {
            return new FragmentTransaction(activity);
        }
    }

    public class FragmentTransaction
    {
        internal FragmentTransaction(Activity activity)
        {
            Activity = activity;
        }

        internal Activity Activity { get; private set; }
    }

    /// <summary>
    /// A window shown over the activity.
    /// </summary>
    public class Dialog
    {
        public Window Window { get; } = new Window();

        public bool IsShowing { get; internal set; }

        internal bool CanceledOnTouchOutside { get; private set; }

        public void SetCanceledOnTouchOutside(bool cancel)
        {
            CanceledOnTouchOutside = cancel;
        }
    }

    public enum DialogFragmentStyle
    {
        NoFrame = 2
    }

    /// <summary>
    /// A fragment that shows its view in a dialog.
    /// </summary>
    public class DialogFragment
    {
        public Activity Activity { get; private set; }

        public Dialog Dialog { get; private set; }

        public View View { get; private set; }

        public DialogFragmentStyle Style { get; private set; }

        public int Theme { get; private set; }

        public void SetStyle(DialogFragmentStyle style, int theme)
        {
            Style = style;
            Theme = theme;
        }

        /// <summary>
        /// Adds the fragment to the transaction's activity and shows its dialog, running the
        /// lifecycle in Android's order; the layouts come from the assembly that holds the
        /// fragment.
        /// </summary>
        public void Show(FragmentTransaction transaction, string tag)
        {
            Activity = transaction.Activity;
            OnCreate(null);
            Dialog = new Dialog();
            View = OnCreateView(new LayoutInflater(GetType().Assembly), null, null);
            OnActivityCreated(null);
            OnStart();
            Dialog.IsShowing = true;
        }

        public void Dismiss()
        {
            Dialog.IsShowing = false;
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }
    }
}
