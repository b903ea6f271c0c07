// Stand-in for Mono.Android's Android.Views (with InputMethods and Animations): the view tree the app reads back (ids, text,
// visibility, enabled, tag, parent, children, focus) and the events a touch fires; window, key and layout types.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using StandIn;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	public interface IViewParent : IDisposable
	{
	}

	// The listener a Java view holds (setOn...Listener), which an event's handlers go to. Once the managed peer was disposed, the
	// next handler comes through a new peer and sets a new listener, so the handlers added before are dropped.
	internal sealed class Listener<T> where T : Delegate
	{
		int disposals;
		internal T Handlers;

		internal void Add(Java.Lang.Object peer, T handler)
		{
			if (peer.Disposals != disposals)
				Handlers = null;
			disposals = peer.Disposals;
			Handlers = (T)Delegate.Combine(Handlers, handler);
		}

		internal void Remove(T handler) { Handlers = (T)Delegate.Remove(Handlers, handler); }
	}

	public class View : Java.Lang.Object
	{
		public const int NoId = -1;

		ViewStates visibility;
		bool enabled = true;

		public View(Context context)
		{
			Context = context;
			Id = NoId;
		}

		public Context Context { get; private set; }
		public virtual int Id { get; set; }
		public virtual ViewStates Visibility { get { return visibility; } set { visibility = value; } }
		public virtual bool Enabled { get { return enabled; } set { enabled = value; } }
		public virtual bool Selected { get; set; }
		internal bool Focusable { get; set; }
		public Java.Lang.Object Tag { get; set; }
		public IViewParent Parent { get; internal set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public float RotationX { get; set; }
		public float RotationY { get; set; }
		public float TranslationY { get; set; }
		internal View RootView { get { View v = this; while (v.Parent is View p) v = p; return v; } }
		/// <summary>
		/// Each attached read builds a new Binder; Android returns one window token for as long as
		/// the view stays attached.
		/// </summary>
		public IBinder WindowToken => IsAttachedTo(null) ? new Binder() : null;

		// a line of text the console prints for this view (libs' views override it), or null
		public virtual string ConsoleState => null;

		readonly Listener<EventHandler> click = new Listener<EventHandler>();
		readonly Listener<EventHandler<LongClickEventArgs>> longClick = new Listener<EventHandler<LongClickEventArgs>>();
		public event EventHandler Click { add { click.Add(this, value); } remove { click.Remove(value); } }
		public event EventHandler<LongClickEventArgs> LongClick { add { longClick.Add(this, value); } remove { longClick.Remove(value); } }
		internal bool HasClick => click.Handlers != null;
		internal bool HasLongClick => longClick.Handlers != null;

		internal virtual bool PerformClick()
		{
			if (click.Handlers == null)
				return false;
			click.Handlers(this, EventArgs.Empty);
			return true;
		}

		internal bool PerformLongClick()
		{
			if (longClick.Handlers == null)
				return false;
			var e = new LongClickEventArgs(true);
			longClick.Handlers(this, e);
			return e.Handled;
		}

		// true when the view hangs in an activity's content (or in root when given)
		internal bool IsAttachedTo(View root)
		{
			var v = RootView;
			return root != null ? v == root : v.Id == Android.Resource.Id.Content && v.Context is Activity;
		}

		internal Activity Host
		{
			get
			{
				var top = RootView;
				return top.Id == Android.Resource.Id.Content ? top.Context as Activity : null;
			}
		}

		public bool RequestFocus()
		{
			// Only focusability and a host activity are checked here; Android also refuses focus
			// to a view that is invisible, disabled or has no size.
			if (!Focusable && !(this is Android.Widget.EditText))
				return false;
			var host = Host ?? Context as Activity;
			if (host == null)
				return false;
			host.Focused = this;
			return true;
		}

		/// <summary>
		/// These two bodies are empty, so no background is kept; Android replaces the view's
		/// background with the color or the resource's drawable.
		/// </summary>
		public virtual void SetBackgroundColor(Color color) {}
		public void SetBackgroundResource(int resid) {}
		internal virtual void RequestLayout() {}

		public View FindViewById(int id) { return FindViewTraversal(id); }
		public T FindViewById<T>(int id) where T : View { return (T)FindViewById(id); }

		internal virtual View FindViewTraversal(int id) { return id == Id ? this : null; }

		// visible itself and in all its parents
		internal bool IsShown
		{
			get
			{
				// A view with no parent counts as shown here; Android's IsShown gives false for a
				// view that is not attached to a window.
				for (View v = this; v != null; v = v.Parent as View)
					if (v.Visibility != ViewStates.Visible)
						return false;
				return true;
			}
		}

		public class LongClickEventArgs : EventArgs
		{
			public LongClickEventArgs(bool handled) { Handled = handled; }
			public bool Handled { get; set; }
		}
	}

	public abstract class ViewGroup : View, IViewParent
	{
		internal readonly List<View> Children = new List<View>();

		protected ViewGroup(Context context) : base(context) {}

		public View GetChildAt(int index) { return index >= 0 && index < Children.Count ? Children[index] : null; }

		public void AddView(View child) { AddView(child, -1, child.LayoutParameters); }
		public void AddView(View child, int index) { AddView(child, index, child.LayoutParameters); }
		public void AddView(View child, LayoutParams @params) { AddView(child, -1, @params); }

		void AddView(View child, int index, LayoutParams @params)
		{
			if (child == null)
				throw new ArgumentException("Cannot add a null child view to a ViewGroup");
			if (child.Parent != null)
				throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
			child.LayoutParameters = @params ?? child.LayoutParameters ?? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
			child.Parent = this;
			// An index past the child count appends here, where Android throws an
			// IndexOutOfBoundsException.
			if (index < 0 || index > Children.Count)
				Children.Add(child);
			else
				Children.Insert(index, child);
		}

		internal void RemoveView(View view)
		{
			if (Children.Remove(view))
				view.Parent = null;
		}

		public void RemoveAllViews()
		{
			foreach (var child in Children)
				child.Parent = null;
			Children.Clear();
		}

		internal override View FindViewTraversal(int id)
		{
			if (id == Id)
				return this;
			foreach (var child in Children.ToList())
			{
				var found = child.FindViewTraversal(id);
				if (found != null)
					return found;
			}
			return null;
		}

		// the children the console shows (a pager shows its current page only)
		internal virtual IEnumerable<View> ShownChildren => Children;

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int FillParent = -1;
			public const int WrapContent = -2;

			/// <summary>
			/// The width and height are dropped; Android keeps them in the Width and Height fields.
			/// </summary>
			public LayoutParams(int width, int height) {}
		}
	}

	// nothing reads the window's flags, gravity or background back
	public class Window : Java.Lang.Object
	{
		public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) {}
		public void SetGravity(GravityFlags gravity) {}
		public void SetBackgroundDrawable(Drawable drawable) {}
	}

	[Flags]
	public enum WindowManagerFlags { Secure = 0x2000 }

	[Flags]
	public enum GravityFlags { Bottom = 80 }

	public enum Keycode { Back = 4 }

	public class KeyEvent : Java.Lang.Object
	{
	}
}

namespace Android.Views.InputMethods
{
	public enum ImeAction { Next = 5 }

	[Flags]
	public enum HideSoftInputFlags {}

	public class InputMethodManager : Java.Lang.Object
	{
		public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) { return windowToken != null; }
	}
}

namespace Android.Views.Animations
{
	public class DecelerateInterpolator : Java.Lang.Object, Android.Animation.ITimeInterpolator
	{
		public DecelerateInterpolator() {}
	}
}
