/*
 * Narrows the customer search adapter to customers that match typed text. PerformFiltering runs in
 * the background against the full list captured at construction and wraps the hits as Java
 * objects. PublishResults unwraps them into the adapter's list and refreshes the view.
 */
using Android.Widget;
using Fenvovex.ROC.Mobile.ProxyClasses;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenvovex.ROC.Mobile.Droid
{
	public class CustomerSearchFilter : Filter
	{
		readonly CustomerSearchAdapter _adapter;
		/// <summary>
		/// Full list captured once; PublishResults replaces the adapter's list, so every search
		/// still starts from all customers.
		/// </summary>
		List<CustomerId> _originalCustomerList;
		   

		public CustomerSearchFilter(CustomerSearchAdapter adapter) : base ()
		{
      _adapter = adapter;
      _originalCustomerList = adapter.CollectionViewModel;
		}

		protected override FilterResults PerformFiltering(Java.Lang.ICharSequence constraint)
		{
			var returnObj = new FilterResults();

			var matches = new List<CustomerId>();

			if (constraint == null) return returnObj;
			if (_originalCustomerList != null && _originalCustomerList.Any()) {
			  // Case-insensitive substring test on name or number: "ab" matches "Gabby", and empty
			  // text matches everyone.
			  matches.AddRange (_originalCustomerList.Where (
				f => f.Name.IndexOf (constraint.ToString (), StringComparison.OrdinalIgnoreCase) > -1
				|| f.Number.IndexOf(constraint.ToString (), StringComparison.OrdinalIgnoreCase) > -1			
			  ));
			} 

            returnObj.Values = Java.Lang.Object.FromArray(matches.Select(r => r.ToJavaObject()).ToArray ());
			returnObj.Count = matches.Count;

			constraint.Dispose();
			return returnObj;
		}

		protected override void PublishResults(Java.Lang.ICharSequence constraint, FilterResults results)
		{
			using (var values = results.Values)
				   _adapter.CollectionViewModel = values.ToArray<Java.Lang.Object>().Select (r => r.ToNetObject<CustomerId> ()).ToList ();

			_adapter.NotifyDataSetChanged();

			//Don't do this and see GREF errors rather unexpectedly.
			constraint.Dispose();
			results.Dispose();
		}
	}
}
