/*
 * Looks up one stored value in the UserCustomizations table by the pair of the GAM user id and the
 * caller's key, through a single cursor run on the data store provider. execute calls initialize
 * before each run, which builds the provider and the one-element buffer that the row is read into.
 * executePrivate then runs the cursor, copies the buffer when a row came back and closes the
 * cursor.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The value that UserCustomizations holds for the signed-in user under the key, "" when it
	/// holds none.
	/// </summary>
	public class usercustomizationsget : GeneXus.Procedure.GXProcedure
	{
		public usercustomizationsget( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_UserCustomizationsKey ,
		                     out String aP1_UserCustomizationsValue )
		{
			this.AV8UserCustomizationsKey = aP0_UserCustomizationsKey;
			this.AV9UserCustomizationsValue = "" ;
			initialize();
			executePrivate();
			aP1_UserCustomizationsValue=this.AV9UserCustomizationsValue;
		}

		void executePrivate( )
		{
			// An empty id is passed as it is, so it matches only rows stored under an empty id.
			AV10UserCustomizationsId = GeneXus.Programs.genexussecurity.SdtGAMUser.getid();
			/* Using cursor P000K2 */
			pr_default.execute(0, new Object[] {AV10UserCustomizationsId, AV8UserCustomizationsKey});
			// Status 101 means no row was read; when rows match, only the first one is used.
			if ( pr_default.getStatus(0) != 101 )
			{
				AV9UserCustomizationsValue = P000K2_A3UserCustomizationsValue[0];
			}
			pr_default.close(0);
			this.cleanup();
		}

		public override void cleanup( )
		{
			ExitApp();
		}

		public override void initialize( )
		{
			AV10UserCustomizationsId = "";
			// The provider writes each row's value into element 0 of this array, so the array must
			// exist before the cursor runs.
			P000K2_A3UserCustomizationsValue = new String[] {""} ;
			pr_default = new DataStoreProvider(context, new usercustomizationsget__default(),
				new Object[][] {
					new Object[] {
					P000K2_A3UserCustomizationsValue
					}
				}
			);
		}

		private String AV8UserCustomizationsKey ;
		private String AV9UserCustomizationsValue ;
		private String AV10UserCustomizationsId ;
		private IDataStoreProvider pr_default ;
		private String[] P000K2_A3UserCustomizationsValue ;
	}

	public class usercustomizationsget__default : DataStoreHelperBase, IDataStoreHelper
	{
		public CursorDef[] getCursors( )
		{
			cursorDefinitions();
			return def;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built once and then shared by every instance, because def is static.
			if ( def == null )
			{
				Object[] prmP000K2;
				prmP000K2 = new Object[] {
				new ParDef("AV10UserCustomizationsId",GXType.VarChar,40,0) ,
				new ParDef("AV8UserCustomizationsKey",GXType.VarChar,200,0)
				};
				def= new CursorDef[] {
				    new CursorDef("P000K2", "SELECT UserCustomizationsValue FROM UserCustomizations WHERE UserCustomizationsId = :AV10UserCustomizationsId and UserCustomizationsKey = :AV8UserCustomizationsKey", prmP000K2)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Reads column 1 of the row; a NULL value reads as "".
					case 0 :
						((String[]) buf[0])[0] = rslt.getVarchar(1) ;
						return;
			}
		}

	}

}
