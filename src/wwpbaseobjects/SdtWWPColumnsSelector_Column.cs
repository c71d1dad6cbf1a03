/*
 * Holds one column's state in four plain fields behind get/set properties that check nothing: the
 * name that matching goes by, the shown title, whether it is visible and its position. A new
 * instance starts with both strings empty, false and order 0. A caller that sets only some
 * properties leaves the rest at those defaults.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// A column of a columns selector.
	/// </summary>
	public class SdtWWPColumnsSelector_Column : GxUserType
	{
		public SdtWWPColumnsSelector_Column( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public String gxTpr_Columnname
		{
			get {
				return gxTv_SdtWWPColumnsSelector_Column_Columnname ;
			}

			set {
				gxTv_SdtWWPColumnsSelector_Column_Columnname = value;
			}

		}

		public String gxTpr_Displayname
		{
			get {
				return gxTv_SdtWWPColumnsSelector_Column_Displayname ;
			}

			set {
				gxTv_SdtWWPColumnsSelector_Column_Displayname = value;
			}

		}

		public bool gxTpr_Isvisible
		{
			get {
				return gxTv_SdtWWPColumnsSelector_Column_Isvisible ;
			}

			set {
				gxTv_SdtWWPColumnsSelector_Column_Isvisible = value;
			}

		}

		public short gxTpr_Order
		{
			get {
				return gxTv_SdtWWPColumnsSelector_Column_Order ;
			}

			set {
				gxTv_SdtWWPColumnsSelector_Column_Order = value;
			}

		}

		/// <summary>
		/// Sets only the two strings; the bool and the short keep the language defaults of false
		/// and 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWWPColumnsSelector_Column_Columnname = "";
			gxTv_SdtWWPColumnsSelector_Column_Displayname = "";
		}

		protected String gxTv_SdtWWPColumnsSelector_Column_Columnname ;
		protected String gxTv_SdtWWPColumnsSelector_Column_Displayname ;
		protected bool gxTv_SdtWWPColumnsSelector_Column_Isvisible ;
		protected short gxTv_SdtWWPColumnsSelector_Column_Order ;
	}

}
