/*
 * Stores one column filter as three unchecked strings, each empty on a new instance. Both bounds
 * are kept as text whatever the column's type is.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// A column filter of a grid state: its name, its value and, for a range, its upper bound.
	/// </summary>
	public class SdtWWPGridState_FilterValue : GxUserType
	{
		public SdtWWPGridState_FilterValue( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public String gxTpr_Name
		{
			get {
				return gxTv_SdtWWPGridState_FilterValue_Name ;
			}

			set {
				gxTv_SdtWWPGridState_FilterValue_Name = value;
			}

		}

		public String gxTpr_Value
		{
			get {
				return gxTv_SdtWWPGridState_FilterValue_Value ;
			}

			set {
				gxTv_SdtWWPGridState_FilterValue_Value = value;
			}

		}

		/// <summary>
		/// Kept apart from Value, with no check that the two form an ordered range.
		/// </summary>
		public String gxTpr_Valueto
		{
			get {
				return gxTv_SdtWWPGridState_FilterValue_Valueto ;
			}

			set {
				gxTv_SdtWWPGridState_FilterValue_Valueto = value;
			}

		}

		/// <summary>
		/// All three start as empty strings, never null, so a caller can compare them with "" right
		/// after construction.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWWPGridState_FilterValue_Name = "";
			gxTv_SdtWWPGridState_FilterValue_Value = "";
			gxTv_SdtWWPGridState_FilterValue_Valueto = "";
		}

		protected String gxTv_SdtWWPGridState_FilterValue_Name ;
		protected String gxTv_SdtWWPGridState_FilterValue_Value ;
		protected String gxTv_SdtWWPGridState_FilterValue_Valueto ;
	}

}
