/*
 * Merges a stored column selection into the current one with a nested loop that compares every
 * current column with every stored column by name. Only the column objects of ColumnsSelector
 * change; the stored selector is read but not changed. Both loops count from 1 to Count.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// Each column of ColumnsSelector that the stored selector also holds, by name, takes the
	/// stored visibility and order; the others keep theirs.
	/// </summary>
	public class wwp_columnselector_updatecolumns : GeneXus.Procedure.GXProcedure
	{
		public wwp_columnselector_updatecolumns( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtWWPColumnsSelector aP0_StoredColumnsSelector ,
		                     ref SdtWWPColumnsSelector aP1_ColumnsSelector )
		{
			this.AV8StoredColumnsSelector = aP0_StoredColumnsSelector;
			this.AV9ColumnsSelector = aP1_ColumnsSelector;
			executePrivate();
			aP0_StoredColumnsSelector=this.AV8StoredColumnsSelector;
			aP1_ColumnsSelector=this.AV9ColumnsSelector;
		}

		void executePrivate( )
		{
			AV12GXV1 = 1;
			// Count is read on every pass; the loop body neither adds nor removes columns.
			while ( AV12GXV1 <= AV9ColumnsSelector.gxTpr_Columns.Count )
			{
				AV10Column = ((SdtWWPColumnsSelector_Column)AV9ColumnsSelector.gxTpr_Columns.Item(AV12GXV1));
				AV13GXV2 = 1;
				while ( AV13GXV2 <= AV8StoredColumnsSelector.gxTpr_Columns.Count )
				{
					AV11StoredColumn = ((SdtWWPColumnsSelector_Column)AV8StoredColumnsSelector.gxTpr_Columns.Item(AV13GXV2));
					// When several stored columns share a name, the last one wins, because the
					// inner loop keeps going after a match. Example: stored A(visible, 3) followed
					// by A(hidden, 5) leaves the current A hidden with order 5.
					if ( StringUtil.StrCmp(AV11StoredColumn.gxTpr_Columnname, AV10Column.gxTpr_Columnname) == 0 )
					{
						AV10Column.gxTpr_Isvisible = AV11StoredColumn.gxTpr_Isvisible;
						AV10Column.gxTpr_Order = AV11StoredColumn.gxTpr_Order;
					}
					AV13GXV2 = (int)(AV13GXV2+1);
				}
				AV12GXV1 = (int)(AV12GXV1+1);
			}
			this.cleanup();
		}

		public override void cleanup( )
		{
			ExitApp();
		}

		private int AV12GXV1 ;
		private int AV13GXV2 ;
		private SdtWWPColumnsSelector AV8StoredColumnsSelector ;
		private SdtWWPColumnsSelector AV9ColumnsSelector ;
		private SdtWWPColumnsSelector_Column AV10Column ;
		private SdtWWPColumnsSelector_Column AV11StoredColumn ;
	}

}
