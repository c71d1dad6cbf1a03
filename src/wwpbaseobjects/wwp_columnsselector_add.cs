/*
 * Builds a new column from the given name, display name and visibility. It numbers the column
 * after those already present and adds it to the selector passed by ref, whose object is changed
 * in place.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// Appends a column to a columns selector, its order its position.
	/// </summary>
	public class wwp_columnsselector_add : GeneXus.Procedure.GXProcedure
	{
		public wwp_columnsselector_add( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelector ,
		                     String aP1_ColumnName ,
		                     String aP2_FilterName ,
		                     String aP3_DisplayName ,
		                     bool aP4_IsVisible ,
		                     String aP5_Category )
		{
			this.AV8ColumnsSelector = aP0_ColumnsSelector;
			this.AV9ColumnName = aP1_ColumnName;
			this.AV11DisplayName = aP3_DisplayName;
			this.AV12IsVisible = aP4_IsVisible;
			executePrivate();
			aP0_ColumnsSelector=this.AV8ColumnsSelector;
		}

		void executePrivate( )
		{
			// A fresh column is created on each call, so no two entries share an object.
			AV14Column = new SdtWWPColumnsSelector_Column(context);
			AV14Column.gxTpr_Columnname = AV9ColumnName;
			AV14Column.gxTpr_Displayname = AV11DisplayName;
			AV14Column.gxTpr_Isvisible = AV12IsVisible;
			// The order is one past the current count, so adding to an empty selector gives 1,
			// then 2, 3 and so on. The cast to short wraps once the count passes 32767.
			AV14Column.gxTpr_Order = (short)(AV8ColumnsSelector.gxTpr_Columns.Count+1);
			AV8ColumnsSelector.gxTpr_Columns.Add(AV14Column, 0);
			this.cleanup();
		}

		public override void cleanup( )
		{
			ExitApp();
		}

		private String AV9ColumnName ;
		private String AV11DisplayName ;
		private bool AV12IsVisible ;
		private SdtWWPColumnsSelector AV8ColumnsSelector ;
		private SdtWWPColumnsSelector_Column AV14Column ;
	}

}
