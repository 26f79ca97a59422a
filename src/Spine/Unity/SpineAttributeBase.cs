using System;
using UnityEngine;

namespace Spine.Unity {
	/// <summary> Base for UnityEditor (PropertyDrawer) attributes that GUI-fy a string field into a dropdown list with options from your skeletonDataAsset. </summary>
	[AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
	public abstract class SpineAttributeBase : PropertyAttribute {
		/// <summary>
		/// Derived attributes that leave these fields unset get empty strings and includeNone true.
		/// </summary>
		public bool fallbackToTextField = false;
		public string dataField = string.Empty;
		public string startsWith = string.Empty;
		public bool includeNone = true;
	}
}
