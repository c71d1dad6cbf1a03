using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The columns of a grid, with the title, visibility and order that the user chose.
	/// </summary>
	public class SdtWWPColumnsSelector : GxUserType
	{
		public SdtWWPColumnsSelector( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns
		{
			get {
				return gxTv_SdtWWPColumnsSelector_Columns ;
			}

		}

		public void initialize( )
		{
			gxTv_SdtWWPColumnsSelector_Columns = new GXBaseCollection<SdtWWPColumnsSelector_Column>( );
		}

		protected GXBaseCollection<SdtWWPColumnsSelector_Column> gxTv_SdtWWPColumnsSelector_Columns ;
	}

}
