// Stand-in for the Android support libraries (Xamarin.Android.Support.v4 / v7 AppCompat / Design): support fragments and
// ListFragment with Android's callback order, FragmentActivity / AppCompatActivity, ViewPager with FragmentStatePagerAdapter
// (current page and its neighbours created, pages further away saved and destroyed), TabLayout, SwipeRefreshLayout, ContextCompat.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;
using StandIn;

namespace Android.Support.V4.App
{
	using View = Android.Views.View;

	public class FragmentActivity : Android.App.Activity
	{
		FragmentManager supportFragmentManager;
		public FragmentManager SupportFragmentManager => supportFragmentManager ?? (supportFragmentManager = new FragmentManager(this));
	}

	public class FragmentManager : Java.Lang.Object
	{
		internal FragmentManager(FragmentActivity host) {}
	}

	public class Fragment : Java.Lang.Object, IHostedFragment
	{
		Bundle saved;

		public FragmentActivity Activity { get; private set; }
		View view;
		View IHostedFragment.View => view;
		// the view OnCreateView returned, once it has returned
		public View View => view;
		public Context Context => Activity;

		public Resources Resources
		{
			get
			{
				if (Activity == null)
					throw new InvalidOperationException("Fragment " + GetType().Name + " not attached to Activity");
				return Activity.Resources;
			}
		}

		public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }
		public virtual void OnViewCreated(View view, Bundle savedInstanceState) {}
		public virtual void OnActivityCreated(Bundle savedInstanceState) {}
		public virtual void OnSaveInstanceState(Bundle outState) {}

		public string GetString(int resId) { return Resources.GetString(resId); }
		public void StartActivity(Intent intent) { Activity.StartActivity(intent); }

		void IHostedFragment.Attach(Android.App.Activity host, int id, Bundle state)
		{
			Activity = host as FragmentActivity ?? throw new InvalidCastException(host.GetType().Name + " cannot host the support fragment " + GetType().Name + ": it is not a FragmentActivity");
			saved = state;
			host.Fragments.Add(this);
		}

		View IHostedFragment.CreateView(LayoutInflater inflater, ViewGroup container)
		{
			view = OnCreateView(inflater, container, saved);
			if (view != null)
				OnViewCreated(view, saved);
			OnActivityCreated(saved);
			return view;
		}

		void IHostedFragment.Destroy()
		{
			Activity.Fragments.Remove(this);
			Activity = null;
		}
	}

	// Its content must hold a ListView with id @android:id/list; a row click calls OnListItemClick.
	public class ListFragment : Fragment
	{
		ListView list;
		Android.Widget.IListAdapter adapter;

		public Android.Widget.IListAdapter ListAdapter
		{
			set
			{
				adapter = value;
				if (list != null)
					list.Adapter = value;
			}
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var root = new FrameLayout(Context);
			root.AddView(new ListView(Context) { Id = Android.Resource.Id.List });
			return root;
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			var found = view.FindViewById(Android.Resource.Id.List);
			if (found == null)
				throw new InvalidOperationException("Your content must have a ListView whose id attribute is 'android.R.id.list'");
			list = found as ListView ?? throw new InvalidOperationException("Content has view with id attribute 'android.R.id.list' that is not a ListView class");
			list.ItemClick += (sender, e) => OnListItemClick(list, e.View, e.Position, e.Id);
			if (adapter != null)
				list.Adapter = adapter;
		}

		public virtual void OnListItemClick(ListView l, View v, int position, long id) {}
	}

	public abstract class FragmentStatePagerAdapter : Android.Support.V4.View.PagerAdapter
	{
		readonly Dictionary<int, Bundle> states = new Dictionary<int, Bundle>();

		protected FragmentStatePagerAdapter(FragmentManager fm) {}

		public abstract Fragment GetItem(int position);

		internal override IHostedFragment Instantiate(Android.Support.V4.View.ViewPager pager, int position)
		{
			states.TryGetValue(position, out var state);
			var fragment = GetItem(position);
			var hosted = (IHostedFragment)fragment;
			var host = pager.Context as Android.App.Activity;
			hosted.Attach(host, pager.Id, state);
			var view = hosted.CreateView(LayoutInflater.From(host), pager);
			if (view != null)
				pager.AddView(view);
			return hosted;
		}

		internal override void Remove(Android.Support.V4.View.ViewPager pager, int position, IHostedFragment hosted)
		{
			var fragment = (Fragment)hosted;
			var state = new Bundle();
			fragment.OnSaveInstanceState(state);
			states[position] = state;
			if (hosted.View != null)
				pager.RemoveView(hosted.View);
			hosted.Destroy();
		}
	}
}

namespace Android.Support.V4.View
{
	using View = Android.Views.View;

	public abstract class PagerAdapter : Java.Lang.Object
	{
		public abstract int Count { get; }

		internal abstract Android.App.IHostedFragment Instantiate(ViewPager pager, int position);
		internal abstract void Remove(ViewPager pager, int position, Android.App.IHostedFragment page);
	}

	// Keeps the current page and one page on each side; the console shows the current page.
	public class ViewPager : ViewGroup
	{
		PagerAdapter adapter;
		readonly Dictionary<int, Android.App.IHostedFragment> pages = new Dictionary<int, Android.App.IHostedFragment>();
		bool laidOut, layoutRequested;
		int current;
		readonly List<IOnPageChangeListener> pageChangeListeners = new List<IOnPageChangeListener>();

		/// <summary>
		/// This stub fixes the limit at 1, which is Android's default. Android's ViewPager lets
		/// SetOffscreenPageLimit keep more pages on each side.
		/// </summary>
		const int OffscreenPageLimit = 1;

		public ViewPager(Context context) : base(context) {}

		public PagerAdapter Adapter
		{
			set
			{
				foreach (var page in pages.ToList())
					adapter.Remove(this, page.Key, page.Value);
				pages.Clear();
				adapter = value;
				current = 0;
				laidOut = false;
				RequestLayout();
			}
		}

		public void SetCurrentItem(int item, bool smoothScroll)
		{
			int old = current;
			current = Math.Max(0, Math.Min(item, (adapter?.Count ?? 0) - 1));
			if (laidOut)
				Populate();
			else
				RequestLayout();
			if (current != old)
				foreach (var listener in pageChangeListeners.ToList())
					listener.OnPageSelected(current);
		}

		public void AddOnPageChangeListener(IOnPageChangeListener listener) { pageChangeListeners.Add(listener); }

		// the user swipes to the next (1) or previous (-1) page
		internal void Swipe(int direction) { SetCurrentItem(current + direction, true); }

		public interface IOnPageChangeListener
		{
			void OnPageSelected(int position);
		}

		internal override void RequestLayout()
		{
			if (layoutRequested)
				return;
			layoutRequested = true;
			Device.Current.Post(() =>
			{
				layoutRequested = false;
				laidOut = true;
				Populate();
			});
		}

		void Populate()
		{
			if (adapter == null)
				return;
			int count = adapter.Count;
			foreach (var page in pages.Where(p => p.Key >= count || Math.Abs(p.Key - current) > OffscreenPageLimit).ToList())
			{
				pages.Remove(page.Key);
				adapter.Remove(this, page.Key, page.Value);
			}
			foreach (int position in new[] { current }.Concat(Enumerable.Range(current - OffscreenPageLimit, 2 * OffscreenPageLimit + 1)).Distinct())
				if (position >= 0 && position < count && !pages.ContainsKey(position))
					pages[position] = adapter.Instantiate(this, position);
		}

		internal override IEnumerable<Android.Views.View> ShownChildren
		{
			get
			{
				var page = pages.TryGetValue(current, out var p) ? p.View : null;
				return page != null ? new[] { page } : new Android.Views.View[0];
			}
		}
	}
}

namespace Android.Support.V4.Widget
{
	public class SwipeRefreshLayout : ViewGroup
	{
		public SwipeRefreshLayout(Context context) : base(context) {}

		readonly Listener<EventHandler> refresh = new Listener<EventHandler>();
		public event EventHandler Refresh { add { refresh.Add(this, value); } remove { refresh.Remove(value); } }
		public bool Refreshing { internal get; set; }

		/// <summary>
		/// The colours are ignored in this stub, unlike Android, which uses them for the refresh
		/// spinner.
		/// </summary>
		public void SetColorSchemeResources(params int[] colorResIds) {}

		// the user pulls the content down
		internal void PullToRefresh()
		{
			if (!Enabled || Refreshing)
				return;
			Refreshing = true;
			refresh.Handlers?.Invoke(this, EventArgs.Empty);
		}
	}
}

namespace Android.Support.V4.Content
{
	public static class ContextCompat
	{
		public static int GetColor(Context context, int id) { return context.Resources.GetColor(id); }
	}
}

namespace Android.Support.V7.App
{
	public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
	{
	}
}

namespace Android.Support.Design.Widget
{
	public class TabLayout : FrameLayout
	{
		readonly List<Tab> tabs = new List<Tab>();
		Tab selected;
		IOnTabSelectedListener listener;

		public TabLayout(Context context) : base(context) {}

		public int TabCount => tabs.Count;

		public Tab NewTab() { return new Tab(this); }
		public Tab GetTabAt(int index) { return index >= 0 && index < tabs.Count ? tabs[index] : null; }

		// the first tab added is selected
		public void AddTab(Tab tab)
		{
			tabs.Add(tab);
			if (tabs.Count == 1)
				tab.Select();
		}

		public void SetOnTabSelectedListener(IOnTabSelectedListener listener) { this.listener = listener; }

		internal void Select(Tab tab)
		{
			if (selected == tab)
			{
				listener?.OnTabReselected(tab);
				return;
			}
			var old = selected;
			selected = tab;
			if (old != null)
				listener?.OnTabUnselected(old);
			listener?.OnTabSelected(tab);
		}

		// selects the tab of the page the pager shows
		public class TabLayoutOnPageChangeListener : Java.Lang.Object, Android.Support.V4.View.ViewPager.IOnPageChangeListener
		{
			readonly TabLayout tabLayout;
			public TabLayoutOnPageChangeListener(TabLayout tabLayout) { this.tabLayout = tabLayout; }

			public void OnPageSelected(int position)
			{
				var tab = tabLayout.GetTabAt(position);
				if (tab != null && !tab.IsSelected)
					tab.Select();
			}
		}

		public interface IOnTabSelectedListener
		{
			void OnTabSelected(Tab tab);
			void OnTabUnselected(Tab tab);
			void OnTabReselected(Tab tab);
		}

		public sealed class Tab : Java.Lang.Object
		{
			readonly TabLayout parent;
			internal Tab(TabLayout parent) { this.parent = parent; }

			internal string Text { get; private set; } = "";
			public int Position => parent.tabs.IndexOf(this);
			internal bool IsSelected => parent.selected == this;

			public Tab SetText(string text) { Text = text ?? ""; return this; }
			public void Select() { parent.Select(this); }
		}
	}
}
