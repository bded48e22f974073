// Stand-in for the Android framework, so that the library runs here: views, windows and the
// layout inflater, which reads the app's layout files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Graphics.Drawables;
using Android.Widget;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Gone = 8
    }

    /// <summary>
    /// A view with an id and a visibility.
    /// </summary>
    public class View
    {
        public int Id { get; set; }

        public ViewStates Visibility { get; set; }

        /// <summary>
        /// The first view with this id among this view and its children, or null.
        /// </summary>
        public T FindViewById<T>(int id) where T : View
        {
            return (T)Find(id);
        }

        internal virtual View Find(int id)
        {
            return Id == id ? this : null;
        }
    }

    /// <summary>
    /// A view that holds other views.
    /// </summary>
    public class ViewGroup : View
    {
        internal List<View> Children { get; } = new List<View>();

        public class LayoutParams
        {
            public const int WrapContent = -2;
        }

        internal override View Find(int id)
        {
            return base.Find(id) ?? Children.Select(child => child.Find(id)).FirstOrDefault(view => view != null);
        }
    }

    public enum WindowFeatures
    {
        NoTitle = 1
    }

    /// <summary>
    /// The window of a dialog: its features, background and size.
    /// </summary>
    public class Window
    {
        internal List<WindowFeatures> Features { get; } = new List<WindowFeatures>();

        internal Drawable Background { get; private set; }

        internal int Width { get; private set; }

        internal int Height { get; private set; }

        public bool RequestFeature(WindowFeatures featureId)
        {
            Features.Add(featureId);
            return true;
        }

        public void SetBackgroundDrawable(Drawable drawable)
        {
            Background = drawable;
        }

        public void SetLayout(int width, int height)
        {
            Width = width;
            Height = height;
        }
    }

    /// <summary>
    /// Builds views from the app's layout files, Resources/layout/&lt;name&gt;.axml beside the app's
    /// assembly, naming them by the app's Resource ids; the views are never attached to a root.
    /// </summary>
    public class LayoutInflater
    {
        private static readonly XNamespace Android = "http://schemas.android.com/apk/res/android";

        private readonly Assembly app;

        internal LayoutInflater(Assembly app)
        {
            this.app = app;
        }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            string name = ResourceFields("Layout").Single(field => (int)field.GetValue(null) == resource).Name;
            string path = Path.Combine(Path.GetDirectoryName(app.Location), "Resources", "layout", name + ".axml");
            return Create(XDocument.Load(path).Root);
        }

        private View Create(XElement element)
        {
            Type type = typeof(View).Assembly.GetType("Android.Widget." + element.Name.LocalName, true);
            var view = (View)Activator.CreateInstance(type);

            string id = (string)element.Attribute(Android + "id");
            if (id != null)
            {
                string idName = id.Substring(id.IndexOf('/') + 1);
                view.Id = (int)ResourceFields("Id").Single(field => field.Name == idName).GetValue(null);
            }

            string text = (string)element.Attribute(Android + "text");
            if (text != null)
            {
                ((TextView)view).Text = text;
            }

            foreach (XElement child in element.Elements())
            {
                ((ViewGroup)view).Children.Add(Create(child));
            }

            return view;
        }

        private IEnumerable<FieldInfo> ResourceFields(string kind)
        {
            return app.GetTypes().Single(type => type.Name == kind && type.DeclaringType?.Name == "Resource").GetFields();
        }
    }
}
