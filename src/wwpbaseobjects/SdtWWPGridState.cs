/*
 * Carries a grid's sort and its filters: a short that names the sort, a flag for descending order,
 * and two collections of filter entries. The constructor calls initialize, which creates the
 * collections once. Both collections have only getters, so callers add to and clear the same
 * instances rather than replace them.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The state of a "work with" grid: its order, its column filters and its dynamic filters.
	/// </summary>
	public class SdtWWPGridState : GxUserType
	{
		public SdtWWPGridState( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// A plain field with no range check, so any short is kept; it is 0 until set.
		/// </summary>
		public short gxTpr_Orderedby
		{
			get {
				return gxTv_SdtWWPGridState_Orderedby ;
			}

			set {
				gxTv_SdtWWPGridState_Orderedby = value;
			}

		}

		public bool gxTpr_Ordereddsc
		{
			get {
				return gxTv_SdtWWPGridState_Ordereddsc ;
			}

			set {
				gxTv_SdtWWPGridState_Ordereddsc = value;
			}

		}

		public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues
		{
			get {
				return gxTv_SdtWWPGridState_Filtervalues ;
			}

		}

		public GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTpr_Dynamicfilters
		{
			get {
				return gxTv_SdtWWPGridState_Dynamicfilters ;
			}

		}

		/// <summary>
		/// Without this call both collection getters would return null.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWWPGridState_Filtervalues = new GXBaseCollection<SdtWWPGridState_FilterValue>( );
			gxTv_SdtWWPGridState_Dynamicfilters = new GXBaseCollection<SdtWWPGridState_DynamicFilter>( );
		}

		protected short gxTv_SdtWWPGridState_Orderedby ;
		protected bool gxTv_SdtWWPGridState_Ordereddsc ;
		protected GXBaseCollection<SdtWWPGridState_FilterValue> gxTv_SdtWWPGridState_Filtervalues ;
		protected GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTv_SdtWWPGridState_Dynamicfilters ;
	}

}
