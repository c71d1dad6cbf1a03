/*
 * Stores one dynamic filter as three unchecked fields: the selected attribute as text, an operator
 * code, and the value as text whatever its type. A new instance has both strings empty and the
 * operator at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// A dynamic filter of a grid state: the attribute selected, the operator and the value.
	/// </summary>
	public class SdtWWPGridState_DynamicFilter : GxUserType
	{
		public SdtWWPGridState_DynamicFilter( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public String gxTpr_Selected
		{
			get {
				return gxTv_SdtWWPGridState_DynamicFilter_Selected ;
			}

			set {
				gxTv_SdtWWPGridState_DynamicFilter_Selected = value;
			}

		}

		/// <summary>
		/// Any short is kept with no check; the meaning of the code is left to whoever reads it.
		/// </summary>
		public short gxTpr_Operator
		{
			get {
				return gxTv_SdtWWPGridState_DynamicFilter_Operator ;
			}

			set {
				gxTv_SdtWWPGridState_DynamicFilter_Operator = value;
			}

		}

		public String gxTpr_Value
		{
			get {
				return gxTv_SdtWWPGridState_DynamicFilter_Value ;
			}

			set {
				gxTv_SdtWWPGridState_DynamicFilter_Value = value;
			}

		}

		/// <summary>
		/// Only the strings are set; the operator stays 0 until it is assigned.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWWPGridState_DynamicFilter_Selected = "";
			gxTv_SdtWWPGridState_DynamicFilter_Value = "";
		}

		protected short gxTv_SdtWWPGridState_DynamicFilter_Operator ;
		protected String gxTv_SdtWWPGridState_DynamicFilter_Selected ;
		protected String gxTv_SdtWWPGridState_DynamicFilter_Value ;
	}

}
