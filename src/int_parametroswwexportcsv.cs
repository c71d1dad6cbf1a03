/*
 * Exports the rows of table INT_PARAMETROS as a semicolon-separated CSV file and returns it as an
 * HTTP download, using the filters, sort order and visible columns of a grid state kept in the
 * session or loaded from stored state. A web request enters through webExecute, and code can start
 * the same work through execute or executeSubmit. All of them reach executePrivate, which checks
 * authorization and then runs S111 (create file), S201 (load grid state and filters), S141 (column
 * titles), S161 (data rows) and S191 (close and send) in that order, stopping as soon as one of
 * them sets the shared returnInSub flag. The nested helper class builds the SELECT for cursor
 * P00802 at run time, adding a WHERE condition only for filters that are set and marking the other
 * parameters as skipped. It also copies each fetched row into one-element buffer arrays that S161
 * reads. All state lives in instance fields, so one instance serves one export at a time.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public class int_parametroswwexportcsv : GeneXus.Procedure.GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		private short gxcookieaux;
		/// <summary>
		/// webExecute reads request parameters only while this is zero.
		/// </summary>
		private short nGotPars;
		/// <summary>
		/// webExecute runs the export only while this is zero.
		/// </summary>
		private short GxWebError;
		/// <summary>
		/// Operators of the up to three dynamic filters, set in S131. In conditional_P00802,
		/// operator 0 gives a starts-with match and operator 1 a contains match; any other value
		/// adds no condition.
		/// </summary>
		private short AV32DynamicFiltersOperator1;
		private short AV36DynamicFiltersOperator2;
		private short AV40DynamicFiltersOperator3;
		/// <summary>
		/// Copies of the filter fields, taken in S161 just before the cursor runs. These copies,
		/// not the originals, feed the statement builder and the bound parameters.
		/// </summary>
		private short AV114Int_parametroswwds_2_dynamicfiltersoperator1;
		private short AV119Int_parametroswwds_7_dynamicfiltersoperator2;
		private short AV124Int_parametroswwds_12_dynamicfiltersoperator3;
		/// <summary>
		/// Year range bounds; 0 means the bound is not set, and conditional_P00802 then leaves its
		/// condition out.
		/// </summary>
		private short AV147Int_parametroswwds_35_tfparcareyear;
		private short AV107TFParCareYear;
		private short AV148Int_parametroswwds_36_tfparcareyear_to;
		private short AV108TFParCareYear_To;
		/// <summary>
		/// Values of the current row, copied from the P00802 buffers at each fetch in S161 and
		/// written out column by column.
		/// </summary>
		private short A1463ParCareYear;
		/// <summary>
		/// Sort column read from the grid state. Values 1 to 11 pick a column in
		/// conditional_P00802, and any other value falls back to the default order.
		/// </summary>
		private short AV29OrderedBy;
		/// <summary>
		/// Connection settings of the row. They are written as fixed-width numbers rather than
		/// passed through the text export procedure.
		/// </summary>
		private short A972ParWSCancelOnError;
		private short A973ParWSTimeout;
		private short A976ParWSSecure;
		private short A977ParWSPort;
		private short A978ParWSTLS;
		private short A1115ParWSDias;
		/// <summary>
		/// Number from 0 to 9999 that varies the name of the temporary file on disk.
		/// </summary>
		private int AV14Random;
		/// <summary>
		/// 1-based loop counters over the column selector (GXV1, GXV2) and the grid state filter
		/// values (GXV3).
		/// </summary>
		private int AV111GXV1;
		private int AV149GXV2;
		private int AV150GXV3;
		/// <summary>
		/// Count of visible columns already written on the current data line. A separator is placed
		/// before every column after the first.
		/// </summary>
		private long AV25VisibleColumnCount;
		/// <summary>
		/// Session cookie value, decrypted with the server key in webExecute.
		/// </summary>
		private String GXKey ;
		private String gxfirstwebparm;
		/// <summary>
		/// Text column filters from the grid state. The plain value becomes a LIKE pattern, and the
		/// _Sel value an exact match that suppresses that pattern when it is set.
		/// </summary>
		private String AV127Int_parametroswwds_15_tftbcountry;
		private String AV46TFtbCountry;
		private String AV128Int_parametroswwds_16_tftbcountry_sel;
		private String AV47TFtbCountry_Sel;
		private String AV135Int_parametroswwds_23_tfparsf_client_id;
		private String AV95TFParSF_Client_ID;
		private String AV136Int_parametroswwds_24_tfparsf_client_id_sel;
		private String AV96TFParSF_Client_ID_Sel;
		private String AV137Int_parametroswwds_25_tfparsf_client_secret;
		private String AV97TFParSF_Client_Secret;
		private String AV138Int_parametroswwds_26_tfparsf_client_secret_sel;
		private String AV98TFParSF_Client_Secret_Sel;
		private String AV139Int_parametroswwds_27_tfparsf_user;
		private String AV99TFParSF_User;
		private String AV140Int_parametroswwds_28_tfparsf_user_sel;
		private String AV100TFParSF_User_Sel;
		private String AV141Int_parametroswwds_29_tfparsf_passwd;
		private String AV101TFParSF_Passwd;
		private String AV142Int_parametroswwds_30_tfparsf_passwd_sel;
		private String AV102TFParSF_Passwd_Sel;
		private String AV143Int_parametroswwds_31_tfparcaremarca;
		private String AV103TFParCareMarca;
		private String AV144Int_parametroswwds_32_tfparcaremarca_sel;
		private String AV104TFParCareMarca_Sel;
		private String scmdbuf ;
		/// <summary>
		/// LIKE patterns built in S161 from the trimmed filter copies by adding or padding with %.
		/// </summary>
		private String lV127Int_parametroswwds_15_tftbcountry;
		private String lV135Int_parametroswwds_23_tfparsf_client_id;
		private String lV137Int_parametroswwds_25_tfparsf_client_secret;
		private String lV139Int_parametroswwds_27_tfparsf_user;
		private String lV141Int_parametroswwds_29_tfparsf_passwd;
		private String lV143Int_parametroswwds_31_tfparcaremarca;
		private String A1tbCountry ;
		private String A1270ParSF_Client_ID ;
		private String A1271ParSF_Client_Secret ;
		private String A1272ParSF_User ;
		private String A1273ParSF_Passwd ;
		private String A1461ParCareMarca ;
		/// <summary>
		/// Scratch holder for the out parameters of the called procedures.
		/// </summary>
		private String GXt_char2 ;
		/// <summary>
		/// Date range bounds; DateTime.MinValue means the bound is not set.
		/// </summary>
		private DateTime AV145Int_parametroswwds_33_tfparcareaak;
		private DateTime AV105TFParCareAak;
		private DateTime AV146Int_parametroswwds_34_tfparcareaak_to;
		private DateTime AV106TFParCareAak_To;
		private DateTime A1462ParCareAak ;
		private bool entryPointCalled;
		private bool toggleJsOutput;
		/// <summary>
		/// Result of the functionality-key check in executePrivate; when false, none of the
		/// routines run.
		/// </summary>
		private bool AV8IsAuthorized;
		private bool GXt_boolean1 ;
		/// <summary>
		/// Shared stop flag. Each routine clears it on entry and sets it to make its callers
		/// return, so it must be tested right after every call.
		/// </summary>
		private bool returnInSub;
		/// <summary>
		/// True only when the grid state holds at least two or three dynamic filters. The cursor
		/// ignores the second and third filter unless its flag is set.
		/// </summary>
		private bool AV34DynamicFiltersEnabled2;
		private bool AV38DynamicFiltersEnabled3;
		private bool AV117Int_parametroswwds_5_dynamicfiltersenabled2;
		private bool AV122Int_parametroswwds_10_dynamicfiltersenabled3;
		/// <summary>
		/// Sort direction; when true, DESC is appended to a chosen sort column.
		/// </summary>
		private bool AV30OrderedDsc;
		/// <summary>
		/// Null indicators of the current row, copied from the buffers together with each value.
		/// </summary>
		private bool n1463ParCareYear ;
		private bool n1462ParCareAak ;
		private bool n1461ParCareMarca ;
		private bool n1273ParSF_Passwd ;
		private bool n1272ParSF_User ;
		private bool n1271ParSF_Client_Secret ;
		private bool n1270ParSF_Client_ID ;
		private bool n974ParWSHost ;
		private bool n970ParDescripcion ;
		private bool n972ParWSCancelOnError ;
		private bool n973ParWSTimeout ;
		private bool n975ParWSBaseUrl ;
		private bool n976ParWSSecure ;
		private bool n977ParWSPort ;
		private bool n978ParWSTLS ;
		private bool n1115ParWSDias ;
		/// <summary>
		/// Line being built: first the header in S141, then each data row in S161.
		/// </summary>
		private String AV15TextFileLine ;
		private String AV19ColumnsSelectorXML ;
		/// <summary>
		/// Saved column selector state returned by loadcolumnsselectorstate in S151; blank means
		/// nothing was saved.
		/// </summary>
		private String AV21UserCustomValue ;
		/// <summary>
		/// Name of the temporary file on disk. S121 clears it when a file operation fails.
		/// </summary>
		private String AV12Filename ;
		private String AV31DynamicFiltersSelector1 ;
		private String AV68ParWSnombre1 ;
		private String AV33ParDescripcion1 ;
		private String AV35DynamicFiltersSelector2 ;
		private String AV77ParWSnombre2 ;
		private String AV37ParDescripcion2 ;
		private String AV39DynamicFiltersSelector3 ;
		private String AV86ParWSnombre3 ;
		private String AV41ParDescripcion3 ;
		private String AV113Int_parametroswwds_1_dynamicfiltersselector1 ;
		private String AV115Int_parametroswwds_3_parwsnombre1 ;
		private String AV116Int_parametroswwds_4_pardescripcion1 ;
		private String AV118Int_parametroswwds_6_dynamicfiltersselector2 ;
		private String AV120Int_parametroswwds_8_parwsnombre2 ;
		private String AV121Int_parametroswwds_9_pardescripcion2 ;
		private String AV123Int_parametroswwds_11_dynamicfiltersselector3 ;
		private String AV125Int_parametroswwds_13_parwsnombre3 ;
		private String AV126Int_parametroswwds_14_pardescripcion3 ;
		private String AV129Int_parametroswwds_17_tfparwsnombre ;
		private String AV52TFParWSnombre ;
		private String AV130Int_parametroswwds_18_tfparwsnombre_sel ;
		private String AV53TFParWSnombre_Sel ;
		private String AV131Int_parametroswwds_19_tfpardescripcion ;
		private String AV50TFParDescripcion ;
		private String AV132Int_parametroswwds_20_tfpardescripcion_sel ;
		private String AV51TFParDescripcion_Sel ;
		private String AV133Int_parametroswwds_21_tfparwshost ;
		private String AV58TFParWSHost ;
		private String AV134Int_parametroswwds_22_tfparwshost_sel ;
		private String AV59TFParWSHost_Sel ;
		private String lV115Int_parametroswwds_3_parwsnombre1 ;
		private String lV116Int_parametroswwds_4_pardescripcion1 ;
		private String lV120Int_parametroswwds_8_parwsnombre2 ;
		private String lV121Int_parametroswwds_9_pardescripcion2 ;
		private String lV125Int_parametroswwds_13_parwsnombre3 ;
		private String lV126Int_parametroswwds_14_pardescripcion3 ;
		private String lV129Int_parametroswwds_17_tfparwsnombre ;
		private String lV131Int_parametroswwds_19_tfpardescripcion ;
		private String lV133Int_parametroswwds_21_tfparwshost ;
		private String A971ParWSnombre ;
		private String A970ParDescripcion ;
		private String A974ParWSHost ;
		private String A975ParWSBaseUrl ;
		private String AV13ErrorMessage ;
		/// <summary>
		/// Session that holds the grid state and column selector under the INT_PARAMETROSWW keys.
		/// </summary>
		private GeneXus.Http.IGxSession AV20Session ;
		/// <summary>
		/// Data stores looked up by name from the context in both constructors.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsEvvorioReport;
		private GeneXus.Data.IGxDataStore dsAzure;
		private GeneXus.Data.IGxDataStore dsActa;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
		/// <summary>
		/// Runs cursor 0 (P00802) through the helper class. It is created in initialize, so
		/// initialize must run before S161.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults fills for each fetched row. The order in which
		/// initialize registers them matches the buf indices used in getResults.
		/// </summary>
		private short[] P00802_A1463ParCareYear ;
		private bool[] P00802_n1463ParCareYear ;
		private DateTime[] P00802_A1462ParCareAak ;
		private bool[] P00802_n1462ParCareAak ;
		private String[] P00802_A1461ParCareMarca ;
		private bool[] P00802_n1461ParCareMarca ;
		private String[] P00802_A1273ParSF_Passwd ;
		private bool[] P00802_n1273ParSF_Passwd ;
		private String[] P00802_A1272ParSF_User ;
		private bool[] P00802_n1272ParSF_User ;
		private String[] P00802_A1271ParSF_Client_Secret ;
		private bool[] P00802_n1271ParSF_Client_Secret ;
		private String[] P00802_A1270ParSF_Client_ID ;
		private bool[] P00802_n1270ParSF_Client_ID ;
		private String[] P00802_A974ParWSHost ;
		private bool[] P00802_n974ParWSHost ;
		private String[] P00802_A1tbCountry ;
		private String[] P00802_A970ParDescripcion ;
		private bool[] P00802_n970ParDescripcion ;
		private String[] P00802_A971ParWSnombre ;
		private short[] P00802_A972ParWSCancelOnError ;
		private bool[] P00802_n972ParWSCancelOnError ;
		private short[] P00802_A973ParWSTimeout ;
		private bool[] P00802_n973ParWSTimeout ;
		private String[] P00802_A975ParWSBaseUrl ;
		private bool[] P00802_n975ParWSBaseUrl ;
		private short[] P00802_A976ParWSSecure ;
		private bool[] P00802_n976ParWSSecure ;
		private short[] P00802_A977ParWSPort ;
		private bool[] P00802_n977ParWSPort ;
		private short[] P00802_A978ParWSTLS ;
		private bool[] P00802_n978ParWSTLS ;
		private short[] P00802_A1115ParWSDias ;
		private bool[] P00802_n1115ParWSDias ;
		/// <summary>
		/// Response that receives either the CSV file or the error text from S121.
		/// </summary>
		private GeneXus.Http.Server.GxHttpResponse AV28HttpResponse ;
		/// <summary>
		/// Temporary CSV file, rooted at the physical path given in initialize.
		/// </summary>
		private GxFile AV11TextFile ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
		/// <summary>
		/// Column selector that decides both which columns appear and in what order, for the header
		/// and for every row.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV16ColumnsSelector ;
		/// <summary>
		/// Holds the saved selector state while it is merged into AV16ColumnsSelector in S151.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV17ColumnsSelectorAux ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV18ColumnsSelector_Column ;
		/// <summary>
		/// Grid state holding the sort, the column filters and the dynamic filters read by S201 and
		/// S131.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV44GridState ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV45GridStateFilterValue ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV42GridStateDynamicFilter ;
		/// <summary>
		/// Entry point for a web request. It sets the theme, resets all state with initialize and
		/// makes sure a GX_SESSION_ID cookie exists. It then runs the export unless a web error was
		/// recorded, and calls cleanup in every case.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("WorkWithPlusTheme");
			initialize();
			// When the cookie is missing or blank, a new one is issued holding the encryption key
			// encrypted with the server key. The value of GetHttpSecure is passed as the secure
			// argument.
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// Parameters and the JS output setting are read only on the first pass, while nGotPars
			// is still zero.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				toggleJsOutput = isJsOutputEnabled( );
			}
			if ( (0==GxWebError) )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores. IsMain =
		/// true makes cleanup close the connections this instance opened.
		/// </summary>
		public int_parametroswwexportcsv( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsEvvorioReport = context.GetDataStore("EvvorioReport");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Constructor for calls from other programs. It shares the caller's context, and IsMain =
		/// false makes cleanup leave the connections open for the caller.
		/// </summary>
		public int_parametroswwexportcsv( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsEvvorioReport = context.GetDataStore("EvvorioReport");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs the export synchronously from code: it resets state and then does the same work as
		/// a web request, without the cookie handling of webExecute.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the export on a fresh instance, so this object's fields stay untouched. The new
		/// instance takes this context's submit configuration and is initialized before Submit
		/// receives it with executePrivateCatch.
		/// </summary>
		public void executeSubmit( )
		{
			int_parametroswwexportcsv objint_parametroswwexportcsv;
			objint_parametroswwexportcsv = new int_parametroswwexportcsv();
			objint_parametroswwexportcsv.context.SetSubmitInitialConfig(context);
			objint_parametroswwexportcsv.initialize();
			Submit( executePrivateCatch,objint_parametroswwexportcsv);
		}

		/// <summary>
		/// Callback for Submit; stateInfo is the instance built in executeSubmit. Any exception is
		/// written to the event log under the Design category and then rethrown with throw, which
		/// keeps the original stack.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((int_parametroswwexportcsv)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Checks that the user may run functionality key int_parametrosww_Execute. When the check
		/// fails, no file is created and the method goes straight to the redirect check and
		/// cleanup.
		/// </summary>
		void executePrivate( )
		{
			// The flag passes through GXt_boolean1 because the called procedure returns it as an
			// out parameter.
			GXt_boolean1 = AV8IsAuthorized;
			new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute( "int_parametrosww_Execute", out  GXt_boolean1) ;
			AV8IsAuthorized = GXt_boolean1;
			if ( AV8IsAuthorized )
			{
				new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute(  out AV9WWPContext) ;
				// The order matters. S111 opens the file that S141 and S161 write to, S201 must
				// fill the filters and sort before S161 queries, and S191 closes the file last.
				// After each step, a set returnInSub means the step already answered with an
				// error, so the export stops there.
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S201 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S161 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S191 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// A redirect requested during the run is issued here, and wjLoc is cleared so the
			// redirect is not issued again.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Creates the temporary file under a random name and opens it for writing. After each of
		/// the two steps, S121 checks the file's error code.
		/// </summary>
		protected void S111( )
		{
			/* 'CREATETEXTFILE' Routine */
			returnInSub = false;
			// The cast truncates Random() times 10000; for example, a random value of 0.42718
			// gives 4271.
			AV14Random = (int)(NumberUtil.Random( )*10000);
			// Str pads the number to a width of 8 and Trim removes the padding, so 4271 gives
			// INT_PARAMETROSWWExportCSV-4271.csv.
			AV12Filename = "INT_PARAMETROSWWExportCSV-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Random), 8, 0)) + ".csv";
			// Source is set before Create, so the file is made under that name in the physical
			// path given in initialize.
			AV11TextFile.Source = AV12Filename;
			AV11TextFile.Create();
			S121 ();
			if (returnInSub) return;
			// The file must be open for writing before S141 writes the header.
			AV11TextFile.OpenWrite("");
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Copies up to three dynamic filters from the grid state into selector, operator and value
		/// fields; items are 1-based. A selector other than PARWSNOMBRE or PARDESCRIPCION keeps its
		/// operator and value at their initial values, and the cursor then adds no condition for
		/// it.
		/// </summary>
		protected void S131( )
		{
			/* 'PARSEFILTERS' Routine */
			returnInSub = false;
			// With no dynamic filters at all, every selector stays empty and no dynamic condition
			// reaches the query.
			if ( AV44GridState.gxTpr_Dynamicfilters.Count >= 1 )
			{
				// The same AV42 variable is reused for each filter item in turn.
				AV42GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV44GridState.gxTpr_Dynamicfilters.Item(1));
				AV31DynamicFiltersSelector1 = AV42GridStateDynamicFilter.gxTpr_Selected;
				if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PARWSNOMBRE") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
					AV68ParWSnombre1 = AV42GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PARDESCRIPCION") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
					AV33ParDescripcion1 = AV42GridStateDynamicFilter.gxTpr_Value;
				}
				// The second and third filters are read only inside the branch of the one before.
				// For example, a state with two filters sets Enabled2 but leaves Enabled3 false.
				if ( AV44GridState.gxTpr_Dynamicfilters.Count >= 2 )
				{
					AV34DynamicFiltersEnabled2 = true;
					AV42GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV44GridState.gxTpr_Dynamicfilters.Item(2));
					AV35DynamicFiltersSelector2 = AV42GridStateDynamicFilter.gxTpr_Selected;
					if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "PARWSNOMBRE") == 0 )
					{
						AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
						AV77ParWSnombre2 = AV42GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "PARDESCRIPCION") == 0 )
					{
						AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
						AV37ParDescripcion2 = AV42GridStateDynamicFilter.gxTpr_Value;
					}
					if ( AV44GridState.gxTpr_Dynamicfilters.Count >= 3 )
					{
						AV38DynamicFiltersEnabled3 = true;
						AV42GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV44GridState.gxTpr_Dynamicfilters.Item(3));
						AV39DynamicFiltersSelector3 = AV42GridStateDynamicFilter.gxTpr_Selected;
						if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "PARWSNOMBRE") == 0 )
						{
							AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
							AV86ParWSnombre3 = AV42GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "PARDESCRIPCION") == 0 )
						{
							AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
							AV41ParDescripcion3 = AV42GridStateDynamicFilter.gxTpr_Value;
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds and writes the header line from the column selector, and first completes the
		/// selector with the seven connection columns that S161 can write. S161 walks the same
		/// sorted collection, so header and data columns line up.
		/// </summary>
		protected void S141( )
		{
			/* 'WRITECOLUMNTITLES' Routine */
			returnInSub = false;
			AV15TextFileLine = "";
			// A selector stored in the session takes precedence. Only when the session has none is
			// the default built by S151, which also merges the user's saved state.
			if ( StringUtil.StrCmp(AV20Session.Get("INT_PARAMETROSWWColumnsSelector"), "") != 0 )
			{
				AV19ColumnsSelectorXML = AV20Session.Get("INT_PARAMETROSWWColumnsSelector");
				AV16ColumnsSelector.FromXml(AV19ColumnsSelectorXML, null, "", "");
			}
			else
			{
				S151 ();
				if (returnInSub) return;
			}
			// Each added column gets Order equal to the current count plus one. With 11 columns
			// already present, ParWSCancelOnError gets 12 and ParWSDias gets 18.
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "ParWSCancelOnError";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Cancel_On_Error";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "ParWSTimeout";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Timeout";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "ParWSBaseUrl";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Base Url";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "ParWSSecure";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Secure";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "ParWSPort";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Port";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "ParWSTLS";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "TLS";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "ParWSDias";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Dias";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			// Sorting by Order fixes the column sequence used by this header and by every data
			// row.
			AV16ColumnsSelector.gxTpr_Columns.Sort("Order");
			AV111GXV1 = 1;
			while ( AV111GXV1 <= AV16ColumnsSelector.gxTpr_Columns.Count )
			{
				AV18ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV111GXV1));
				if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
				{
					// Each visible title is prefixed with a semicolon, and semicolons inside a
					// title become commas so they cannot split the field.
					AV15TextFileLine = AV15TextFileLine + ";" + StringUtil.StringReplace( AV18ColumnsSelector_Column.gxTpr_Displayname, ";", ",");
				}
				AV111GXV1 = (int)(AV111GXV1+1);
			}
			// Substring from position 2 to the end drops the leading separator, so ";Pais
			// Código;Timeout" becomes "Pais Código;Timeout". When no column is visible the line
			// stays empty and no header is written.
			if ( StringUtil.Len( AV15TextFileLine) > 0 )
			{
				AV11TextFile.WriteLine(StringUtil.Substring( AV15TextFileLine, 2, -1));
			}
		}

		/// <summary>
		/// Queries INT_PARAMETROS with the loaded filters and sort, and writes one
		/// semicolon-separated line per row in the column order fixed by S141.
		/// </summary>
		protected void S161( )
		{
			/* 'WRITEDATA' Routine */
			returnInSub = false;
			// The filter values are copied into the AV1xx fields first, and from here on only
			// these copies feed the statement and its parameters.
			AV113Int_parametroswwds_1_dynamicfiltersselector1 = AV31DynamicFiltersSelector1;
			AV114Int_parametroswwds_2_dynamicfiltersoperator1 = AV32DynamicFiltersOperator1;
			AV115Int_parametroswwds_3_parwsnombre1 = AV68ParWSnombre1;
			AV116Int_parametroswwds_4_pardescripcion1 = AV33ParDescripcion1;
			AV117Int_parametroswwds_5_dynamicfiltersenabled2 = AV34DynamicFiltersEnabled2;
			AV118Int_parametroswwds_6_dynamicfiltersselector2 = AV35DynamicFiltersSelector2;
			AV119Int_parametroswwds_7_dynamicfiltersoperator2 = AV36DynamicFiltersOperator2;
			AV120Int_parametroswwds_8_parwsnombre2 = AV77ParWSnombre2;
			AV121Int_parametroswwds_9_pardescripcion2 = AV37ParDescripcion2;
			AV122Int_parametroswwds_10_dynamicfiltersenabled3 = AV38DynamicFiltersEnabled3;
			AV123Int_parametroswwds_11_dynamicfiltersselector3 = AV39DynamicFiltersSelector3;
			AV124Int_parametroswwds_12_dynamicfiltersoperator3 = AV40DynamicFiltersOperator3;
			AV125Int_parametroswwds_13_parwsnombre3 = AV86ParWSnombre3;
			AV126Int_parametroswwds_14_pardescripcion3 = AV41ParDescripcion3;
			AV127Int_parametroswwds_15_tftbcountry = AV46TFtbCountry;
			AV128Int_parametroswwds_16_tftbcountry_sel = AV47TFtbCountry_Sel;
			AV129Int_parametroswwds_17_tfparwsnombre = AV52TFParWSnombre;
			AV130Int_parametroswwds_18_tfparwsnombre_sel = AV53TFParWSnombre_Sel;
			AV131Int_parametroswwds_19_tfpardescripcion = AV50TFParDescripcion;
			AV132Int_parametroswwds_20_tfpardescripcion_sel = AV51TFParDescripcion_Sel;
			AV133Int_parametroswwds_21_tfparwshost = AV58TFParWSHost;
			AV134Int_parametroswwds_22_tfparwshost_sel = AV59TFParWSHost_Sel;
			AV135Int_parametroswwds_23_tfparsf_client_id = AV95TFParSF_Client_ID;
			AV136Int_parametroswwds_24_tfparsf_client_id_sel = AV96TFParSF_Client_ID_Sel;
			AV137Int_parametroswwds_25_tfparsf_client_secret = AV97TFParSF_Client_Secret;
			AV138Int_parametroswwds_26_tfparsf_client_secret_sel = AV98TFParSF_Client_Secret_Sel;
			AV139Int_parametroswwds_27_tfparsf_user = AV99TFParSF_User;
			AV140Int_parametroswwds_28_tfparsf_user_sel = AV100TFParSF_User_Sel;
			AV141Int_parametroswwds_29_tfparsf_passwd = AV101TFParSF_Passwd;
			AV142Int_parametroswwds_30_tfparsf_passwd_sel = AV102TFParSF_Passwd_Sel;
			AV143Int_parametroswwds_31_tfparcaremarca = AV103TFParCareMarca;
			AV144Int_parametroswwds_32_tfparcaremarca_sel = AV104TFParCareMarca_Sel;
			AV145Int_parametroswwds_33_tfparcareaak = AV105TFParCareAak;
			AV146Int_parametroswwds_34_tfparcareaak_to = AV106TFParCareAak_To;
			AV147Int_parametroswwds_35_tfparcareyear = AV107TFParCareYear;
			AV148Int_parametroswwds_36_tfparcareyear_to = AV108TFParCareYear_To;
			// dynParam gives cursor 0 the values that decide which WHERE conditions and which
			// ORDER BY conditional_P00802 builds. getDynamicStatement unpacks positions 0 to 35
			// and 47 to 48 of this array by index, so the order of this list must not change.
			pr_default.dynParam(0, new Object[]{ new Object[]{
				AV113Int_parametroswwds_1_dynamicfiltersselector1, AV114Int_parametroswwds_2_dynamicfiltersoperator1, AV115Int_parametroswwds_3_parwsnombre1, AV116Int_parametroswwds_4_pardescripcion1, AV117Int_parametroswwds_5_dynamicfiltersenabled2, AV118Int_parametroswwds_6_dynamicfiltersselector2, AV119Int_parametroswwds_7_dynamicfiltersoperator2, AV120Int_parametroswwds_8_parwsnombre2, AV121Int_parametroswwds_9_pardescripcion2, AV122Int_parametroswwds_10_dynamicfiltersenabled3, AV123Int_parametroswwds_11_dynamicfiltersselector3, AV124Int_parametroswwds_12_dynamicfiltersoperator3, AV125Int_parametroswwds_13_parwsnombre3, AV126Int_parametroswwds_14_pardescripcion3, AV128Int_parametroswwds_16_tftbcountry_sel, AV127Int_parametroswwds_15_tftbcountry, AV130Int_parametroswwds_18_tfparwsnombre_sel, AV129Int_parametroswwds_17_tfparwsnombre, AV132Int_parametroswwds_20_tfpardescripcion_sel, AV131Int_parametroswwds_19_tfpardescripcion, AV134Int_parametroswwds_22_tfparwshost_sel, AV133Int_parametroswwds_21_tfparwshost, AV136Int_parametroswwds_24_tfparsf_client_id_sel, AV135Int_parametroswwds_23_tfparsf_client_id, AV138Int_parametroswwds_26_tfparsf_client_secret_sel, AV137Int_parametroswwds_25_tfparsf_client_secret, AV140Int_parametroswwds_28_tfparsf_user_sel, AV139Int_parametroswwds_27_tfparsf_user, AV142Int_parametroswwds_30_tfparsf_passwd_sel, AV141Int_parametroswwds_29_tfparsf_passwd, AV144Int_parametroswwds_32_tfparcaremarca_sel, AV143Int_parametroswwds_31_tfparcaremarca, AV145Int_parametroswwds_33_tfparcareaak, AV146Int_parametroswwds_34_tfparcareaak_to, AV147Int_parametroswwds_35_tfparcareyear, AV148Int_parametroswwds_36_tfparcareyear_to, A971ParWSnombre, A970ParDescripcion, A1tbCountry, A974ParWSHost, A1270ParSF_Client_ID, A1271ParSF_Client_Secret, A1272ParSF_User, A1273ParSF_Passwd, A1461ParCareMarca, A1462ParCareAak, A1463ParCareYear, AV29OrderedBy, AV30OrderedDsc
				} ,
				new int[]{
				2, 10, 2, 10, 2, 8, 8, 2, 2, 10, 10, 10, 10, 10, 10, 10, 8, 10, 2, 10, 2, 10
				}
			});
			// Dynamic filter patterns: trailing blanks are trimmed and one % is appended, so "acme
			// " becomes "acme%". Operator 0 uses this as a starts-with match; with operator 1 the
			// SQL prepends another %, giving a contains match on '%acme%'.
			lV115Int_parametroswwds_3_parwsnombre1 = StringUtil.Concat( StringUtil.RTrim( AV115Int_parametroswwds_3_parwsnombre1), "%", "");
			lV115Int_parametroswwds_3_parwsnombre1 = StringUtil.Concat( StringUtil.RTrim( AV115Int_parametroswwds_3_parwsnombre1), "%", "");
			lV116Int_parametroswwds_4_pardescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV116Int_parametroswwds_4_pardescripcion1), "%", "");
			lV116Int_parametroswwds_4_pardescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV116Int_parametroswwds_4_pardescripcion1), "%", "");
			lV120Int_parametroswwds_8_parwsnombre2 = StringUtil.Concat( StringUtil.RTrim( AV120Int_parametroswwds_8_parwsnombre2), "%", "");
			lV120Int_parametroswwds_8_parwsnombre2 = StringUtil.Concat( StringUtil.RTrim( AV120Int_parametroswwds_8_parwsnombre2), "%", "");
			lV121Int_parametroswwds_9_pardescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV121Int_parametroswwds_9_pardescripcion2), "%", "");
			lV121Int_parametroswwds_9_pardescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV121Int_parametroswwds_9_pardescripcion2), "%", "");
			lV125Int_parametroswwds_13_parwsnombre3 = StringUtil.Concat( StringUtil.RTrim( AV125Int_parametroswwds_13_parwsnombre3), "%", "");
			lV125Int_parametroswwds_13_parwsnombre3 = StringUtil.Concat( StringUtil.RTrim( AV125Int_parametroswwds_13_parwsnombre3), "%", "");
			lV126Int_parametroswwds_14_pardescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV126Int_parametroswwds_14_pardescripcion3), "%", "");
			lV126Int_parametroswwds_14_pardescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV126Int_parametroswwds_14_pardescripcion3), "%", "");
			// The country filter is right-padded with '%' to length 3 instead of getting one
			// trailing '%': "CL" becomes "CL%" and "C" becomes "C%%".
			lV127Int_parametroswwds_15_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV127Int_parametroswwds_15_tftbcountry), 3, "%");
			// These column filters get a single trailing %, a starts-with match; for example,
			// "srv" becomes "srv%".
			lV129Int_parametroswwds_17_tfparwsnombre = StringUtil.Concat( StringUtil.RTrim( AV129Int_parametroswwds_17_tfparwsnombre), "%", "");
			lV131Int_parametroswwds_19_tfpardescripcion = StringUtil.Concat( StringUtil.RTrim( AV131Int_parametroswwds_19_tfpardescripcion), "%", "");
			lV133Int_parametroswwds_21_tfparwshost = StringUtil.Concat( StringUtil.RTrim( AV133Int_parametroswwds_21_tfparwshost), "%", "");
			// These patterns are padded with % up to the parameter length set in cursorDefinitions
			// (120, 40 or 2) instead of getting one %. For example, "user" for ParSF_User becomes
			// "user" followed by 36 % signs, and "a" for ParCareMarca becomes "a%".
			lV135Int_parametroswwds_23_tfparsf_client_id = StringUtil.PadR( StringUtil.RTrim( AV135Int_parametroswwds_23_tfparsf_client_id), 120, "%");
			lV137Int_parametroswwds_25_tfparsf_client_secret = StringUtil.PadR( StringUtil.RTrim( AV137Int_parametroswwds_25_tfparsf_client_secret), 120, "%");
			lV139Int_parametroswwds_27_tfparsf_user = StringUtil.PadR( StringUtil.RTrim( AV139Int_parametroswwds_27_tfparsf_user), 40, "%");
			lV141Int_parametroswwds_29_tfparsf_passwd = StringUtil.PadR( StringUtil.RTrim( AV141Int_parametroswwds_29_tfparsf_passwd), 40, "%");
			lV143Int_parametroswwds_31_tfparcaremarca = StringUtil.PadR( StringUtil.RTrim( AV143Int_parametroswwds_31_tfparcaremarca), 2, "%");
			/* Using cursor P00802 */
			pr_default.execute(0, new Object[] {lV115Int_parametroswwds_3_parwsnombre1, lV115Int_parametroswwds_3_parwsnombre1, lV116Int_parametroswwds_4_pardescripcion1, lV116Int_parametroswwds_4_pardescripcion1, lV120Int_parametroswwds_8_parwsnombre2, lV120Int_parametroswwds_8_parwsnombre2, lV121Int_parametroswwds_9_pardescripcion2, lV121Int_parametroswwds_9_pardescripcion2, lV125Int_parametroswwds_13_parwsnombre3, lV125Int_parametroswwds_13_parwsnombre3, lV126Int_parametroswwds_14_pardescripcion3, lV126Int_parametroswwds_14_pardescripcion3, lV127Int_parametroswwds_15_tftbcountry, AV128Int_parametroswwds_16_tftbcountry_sel, lV129Int_parametroswwds_17_tfparwsnombre, AV130Int_parametroswwds_18_tfparwsnombre_sel, lV131Int_parametroswwds_19_tfpardescripcion, AV132Int_parametroswwds_20_tfpardescripcion_sel, lV133Int_parametroswwds_21_tfparwshost, AV134Int_parametroswwds_22_tfparwshost_sel, lV135Int_parametroswwds_23_tfparsf_client_id, AV136Int_parametroswwds_24_tfparsf_client_id_sel, lV137Int_parametroswwds_25_tfparsf_client_secret, AV138Int_parametroswwds_26_tfparsf_client_secret_sel, lV139Int_parametroswwds_27_tfparsf_user, AV140Int_parametroswwds_28_tfparsf_user_sel, lV141Int_parametroswwds_29_tfparsf_passwd, AV142Int_parametroswwds_30_tfparsf_passwd_sel, lV143Int_parametroswwds_31_tfparcaremarca, AV144Int_parametroswwds_32_tfparcaremarca_sel, AV145Int_parametroswwds_33_tfparcareaak, AV146Int_parametroswwds_34_tfparcareaak_to, AV147Int_parametroswwds_35_tfparcareyear, AV148Int_parametroswwds_36_tfparcareyear_to});
			// Loops until getStatus(0) returns 101, the status this loop treats as no further row;
			// an empty result writes no data lines.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each fetched row arrives in the one-element P00802 buffers filled by getResults
				// and is copied into the A fields before use.
				A1463ParCareYear = P00802_A1463ParCareYear[0];
				n1463ParCareYear = P00802_n1463ParCareYear[0];
				A1462ParCareAak = P00802_A1462ParCareAak[0];
				n1462ParCareAak = P00802_n1462ParCareAak[0];
				A1461ParCareMarca = P00802_A1461ParCareMarca[0];
				n1461ParCareMarca = P00802_n1461ParCareMarca[0];
				A1273ParSF_Passwd = P00802_A1273ParSF_Passwd[0];
				n1273ParSF_Passwd = P00802_n1273ParSF_Passwd[0];
				A1272ParSF_User = P00802_A1272ParSF_User[0];
				n1272ParSF_User = P00802_n1272ParSF_User[0];
				A1271ParSF_Client_Secret = P00802_A1271ParSF_Client_Secret[0];
				n1271ParSF_Client_Secret = P00802_n1271ParSF_Client_Secret[0];
				A1270ParSF_Client_ID = P00802_A1270ParSF_Client_ID[0];
				n1270ParSF_Client_ID = P00802_n1270ParSF_Client_ID[0];
				A974ParWSHost = P00802_A974ParWSHost[0];
				n974ParWSHost = P00802_n974ParWSHost[0];
				A1tbCountry = P00802_A1tbCountry[0];
				A970ParDescripcion = P00802_A970ParDescripcion[0];
				n970ParDescripcion = P00802_n970ParDescripcion[0];
				A971ParWSnombre = P00802_A971ParWSnombre[0];
				A972ParWSCancelOnError = P00802_A972ParWSCancelOnError[0];
				n972ParWSCancelOnError = P00802_n972ParWSCancelOnError[0];
				A973ParWSTimeout = P00802_A973ParWSTimeout[0];
				n973ParWSTimeout = P00802_n973ParWSTimeout[0];
				A975ParWSBaseUrl = P00802_A975ParWSBaseUrl[0];
				n975ParWSBaseUrl = P00802_n975ParWSBaseUrl[0];
				A976ParWSSecure = P00802_A976ParWSSecure[0];
				n976ParWSSecure = P00802_n976ParWSSecure[0];
				A977ParWSPort = P00802_A977ParWSPort[0];
				n977ParWSPort = P00802_n977ParWSPort[0];
				A978ParWSTLS = P00802_A978ParWSTLS[0];
				n978ParWSTLS = P00802_n978ParWSTLS[0];
				A1115ParWSDias = P00802_A1115ParWSDias[0];
				n1115ParWSDias = P00802_n1115ParWSDias[0];
				// The line and the visible-column counter restart for every row.
				AV15TextFileLine = "";
				AV25VisibleColumnCount = 0;
				// When returnInSub is set after S172 or S182, the export ends, and the cursor is
				// closed before returning.
				S172 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				AV149GXV2 = 1;
				// Walks the same sorted selector as the header. A visible column whose name
				// matches no branch adds no value but still counts, so the empty field keeps later
				// values under their titles.
				while ( AV149GXV2 <= AV16ColumnsSelector.gxTpr_Columns.Count )
				{
					AV18ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV149GXV2));
					if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
					{
						// The separator goes before every visible column except the first, so a
						// line has neither a leading nor a trailing semicolon.
						if ( AV25VisibleColumnCount > 0 )
						{
							AV15TextFileLine += ";";
						}
						if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
						{
							// Text values have semicolons replaced by commas and then pass through
							// wwp_export_securetext, whose out result is appended. The assignment
							// to GXt_char2 before the call is overwritten by that out parameter.
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1tbCountry, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "ParWSnombre") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A971ParWSnombre, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "ParDescripcion") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A970ParDescripcion, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "ParWSHost") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A974ParWSHost, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "ParSF_Client_ID") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1270ParSF_Client_ID, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "ParSF_Client_Secret") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1271ParSF_Client_Secret, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "ParSF_User") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1272ParSF_User, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "ParSF_Passwd") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1273ParSF_Passwd, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "ParCareMarca") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1461ParCareMarca, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "ParCareAak") == 0 )
						{
							// Dates are formatted by DToC with format 2 and / as the separator.
							AV15TextFileLine += context.localUtil.DToC( A1462ParCareAak, 2, "/");
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "ParCareYear") == 0 )
						{
							// Numbers are formatted by Str at a fixed width with no decimals and
							// are not trimmed. The width is 4 for year, timeout and port, 2 for
							// ParWSDias and 1 for the flag columns, so a timeout of 30 becomes two
							// spaces followed by 30.
							AV15TextFileLine += StringUtil.Str( (decimal)(A1463ParCareYear), 4, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "ParWSCancelOnError") == 0 )
						{
							AV15TextFileLine += StringUtil.Str( (decimal)(A972ParWSCancelOnError), 1, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "ParWSTimeout") == 0 )
						{
							AV15TextFileLine += StringUtil.Str( (decimal)(A973ParWSTimeout), 4, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "ParWSBaseUrl") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A975ParWSBaseUrl, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "ParWSSecure") == 0 )
						{
							AV15TextFileLine += StringUtil.Str( (decimal)(A976ParWSSecure), 1, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "ParWSPort") == 0 )
						{
							AV15TextFileLine += StringUtil.Str( (decimal)(A977ParWSPort), 4, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "ParWSTLS") == 0 )
						{
							AV15TextFileLine += StringUtil.Str( (decimal)(A978ParWSTLS), 1, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "ParWSDias") == 0 )
						{
							AV15TextFileLine += StringUtil.Str( (decimal)(A1115ParWSDias), 2, 0);
						}
						AV25VisibleColumnCount = (long)(AV25VisibleColumnCount+1);
					}
					AV149GXV2 = (int)(AV149GXV2+1);
				}
				S182 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				// The row line is written even when no column is visible and the line is empty.
				AV11TextFile.WriteLine(AV15TextFileLine);
				// readNext advances the cursor, and the loop re-checks getStatus before reading
				// the buffers again.
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Closes the file and, when no error is reported, attaches it to the response as a
		/// download.
		/// </summary>
		protected void S191( )
		{
			/* 'ENDREPORT' Routine */
			returnInSub = false;
			AV11TextFile.Close();
			// S121 after Close catches a write or close failure and answers with the error text
			// instead of the file.
			S121 ();
			if (returnInSub) return;
			if ( AV11TextFile.ErrCode == 0 )
			{
				// Headers are added only for requests that are not Ajax. The download is offered
				// under the fixed name INT_PARAMETROSWWExportCSV.csv, not the random name used on
				// disk.
				if ( ! context.isAjaxRequest( ) )
				{
					AV28HttpResponse.AppendHeader("Content-Type", "text/csv");
				}
				if ( ! context.isAjaxRequest( ) )
				{
					AV28HttpResponse.AppendHeader("Content-Disposition", "attachment;filename=INT_PARAMETROSWWExportCSV.csv");
				}
				// AddFile receives the file's absolute path on the server.
				AV28HttpResponse.AddFile(AV11TextFile.GetAbsoluteName());
			}
		}

		/// <summary>
		/// Error check called after each file operation. When the file reports an error, it closes
		/// the file, writes ErrDescription into the response and sets nUserReturn to 1. It also
		/// issues any pending redirect and sets returnInSub, so every routine up to executePrivate
		/// returns.
		/// </summary>
		protected void S121( )
		{
			/* 'LOGERROR' Routine */
			returnInSub = false;
			if ( AV11TextFile.ErrCode != 0 )
			{
				AV12Filename = "";
				AV13ErrorMessage = AV11TextFile.ErrDescription;
				AV11TextFile.Close();
				AV28HttpResponse.AddString(AV13ErrorMessage);
				context.nUserReturn = 1;
				if ( context.WillRedirect( ) )
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Builds the default column selector with eleven visible columns in grid order, then
		/// overlays the user's saved selector state when one exists.
		/// </summary>
		protected void S151( )
		{
			/* 'DEFINECOLUMNSELECTOR' Routine */
			returnInSub = false;
			// A new selector replaces whatever AV16 held, which is why S141 adds its seven extra
			// columns only after this routine has run.
			AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "tbCountry",  "",  "Pais Código",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "ParWSnombre",  "",  "WS Nombre",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "ParDescripcion",  "",  "Descripcion",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "ParWSHost",  "",  "Host",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "ParSF_Client_ID",  "",  "Client_ID",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "ParSF_Client_Secret",  "",  "Client_Secret",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "ParSF_User",  "",  "User",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "ParSF_Passwd",  "",  "Passwd",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "ParCareMarca",  "",  "Marca",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "ParCareAak",  "",  "Aak",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "ParCareYear",  "",  "Year",  true,  "") ;
			GXt_char2 = AV21UserCustomValue;
			// Saved state is read under INT_PARAMETROSWWColumnsSelector, the same key S141 checks
			// in the session.
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "INT_PARAMETROSWWColumnsSelector", out  GXt_char2) ;
			AV21UserCustomValue = GXt_char2;
			// A blank saved value leaves the defaults. Otherwise the value is parsed into the
			// auxiliary selector, and wwp_columnselector_updatecolumns applies it to AV16; both
			// are passed by ref.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21UserCustomValue)) )
			{
				AV17ColumnsSelectorAux.FromXml(AV21UserCustomValue, null, "", "");
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV17ColumnsSelectorAux, ref  AV16ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Loads the grid state with its sort and column filters, then reads the dynamic filters
		/// through S131.
		/// </summary>
		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// The session copy takes precedence; only when it is empty is the stored state loaded
			// through loadgridstate.
			if ( StringUtil.StrCmp(AV20Session.Get("INT_PARAMETROSWWGridState"), "") == 0 )
			{
				AV44GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "INT_PARAMETROSWWGridState"), null, "", "");
			}
			else
			{
				AV44GridState.FromXml(AV20Session.Get("INT_PARAMETROSWWGridState"), null, "", "");
			}
			// Sort column and direction go unchanged to the ORDER BY choice in conditional_P00802.
			AV29OrderedBy = AV44GridState.gxTpr_Orderedby;
			AV30OrderedDsc = AV44GridState.gxTpr_Ordereddsc;
			AV150GXV3 = 1;
			// Each filter value is matched by name. Unknown names are ignored, and a name that
			// appears twice keeps its last value.
			while ( AV150GXV3 <= AV44GridState.gxTpr_Filtervalues.Count )
			{
				AV45GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV44GridState.gxTpr_Filtervalues.Item(AV150GXV3));
				if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
				{
					AV46TFtbCountry = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
				{
					AV47TFtbCountry_Sel = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARWSNOMBRE") == 0 )
				{
					AV52TFParWSnombre = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARWSNOMBRE_SEL") == 0 )
				{
					AV53TFParWSnombre_Sel = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARDESCRIPCION") == 0 )
				{
					AV50TFParDescripcion = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARDESCRIPCION_SEL") == 0 )
				{
					AV51TFParDescripcion_Sel = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARWSHOST") == 0 )
				{
					AV58TFParWSHost = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARWSHOST_SEL") == 0 )
				{
					AV59TFParWSHost_Sel = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARSF_CLIENT_ID") == 0 )
				{
					AV95TFParSF_Client_ID = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARSF_CLIENT_ID_SEL") == 0 )
				{
					AV96TFParSF_Client_ID_Sel = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARSF_CLIENT_SECRET") == 0 )
				{
					AV97TFParSF_Client_Secret = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARSF_CLIENT_SECRET_SEL") == 0 )
				{
					AV98TFParSF_Client_Secret_Sel = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARSF_USER") == 0 )
				{
					AV99TFParSF_User = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARSF_USER_SEL") == 0 )
				{
					AV100TFParSF_User_Sel = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARSF_PASSWD") == 0 )
				{
					AV101TFParSF_Passwd = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARSF_PASSWD_SEL") == 0 )
				{
					AV102TFParSF_Passwd_Sel = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARCAREMARCA") == 0 )
				{
					AV103TFParCareMarca = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARCAREMARCA_SEL") == 0 )
				{
					AV104TFParCareMarca_Sel = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARCAREAAK") == 0 )
				{
					// Date range: both bounds are parsed with CToD format 2, and a bound that
					// stays at DateTime.MinValue adds no condition.
					AV105TFParCareAak = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Value, 2);
					AV106TFParCareAak_To = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFPARCAREYEAR") == 0 )
				{
					// Year range: Val parses with . as the decimal separator, and the cast to
					// short drops any fraction. A value of 0 means no bound, so 2020 to 0 gives
					// only ParCareYear >= 2020. A value outside the short range makes the decimal
					// cast throw.
					AV107TFParCareYear = (short)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Value, "."));
					AV108TFParCareYear_To = (short)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Valueto, "."));
				}
				AV150GXV3 = (int)(AV150GXV3+1);
			}
			/* Execute user subroutine: 'PARSEFILTERS' */
			S131 ();
			// A returnInSub set by S131 is passed up to executePrivate.
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S172( )
		{
			/* 'LOADCOLUMNSELECTORSTATE' Routine */
			returnInSub = false;
		}

		protected void S182( )
		{
			/* 'COLUMNSELECTORUPDATECOLUMNS' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Closes cursors and runs the base cleanup. It closes the connections only when this
		/// instance owns its context (IsMain), then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field for a new run and creates the objects the routines use. It must run
		/// before executePrivate, so execute, webExecute and executeSubmit each call it first.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV12Filename = "";
			// The text file is rooted at the application's physical path, so the temporary CSV is
			// written there.
			AV11TextFile = new GxFile(context.GetPhysicalPath( ));
			AV44GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			AV42GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
			AV31DynamicFiltersSelector1 = "";
			AV68ParWSnombre1 = "";
			AV33ParDescripcion1 = "";
			AV35DynamicFiltersSelector2 = "";
			AV77ParWSnombre2 = "";
			AV37ParDescripcion2 = "";
			AV39DynamicFiltersSelector3 = "";
			AV86ParWSnombre3 = "";
			AV41ParDescripcion3 = "";
			AV15TextFileLine = "";
			AV20Session = context.GetSession();
			AV19ColumnsSelectorXML = "";
			AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV113Int_parametroswwds_1_dynamicfiltersselector1 = "";
			AV115Int_parametroswwds_3_parwsnombre1 = "";
			AV116Int_parametroswwds_4_pardescripcion1 = "";
			AV118Int_parametroswwds_6_dynamicfiltersselector2 = "";
			AV120Int_parametroswwds_8_parwsnombre2 = "";
			AV121Int_parametroswwds_9_pardescripcion2 = "";
			AV123Int_parametroswwds_11_dynamicfiltersselector3 = "";
			AV125Int_parametroswwds_13_parwsnombre3 = "";
			AV126Int_parametroswwds_14_pardescripcion3 = "";
			AV127Int_parametroswwds_15_tftbcountry = "";
			AV46TFtbCountry = "";
			AV128Int_parametroswwds_16_tftbcountry_sel = "";
			AV47TFtbCountry_Sel = "";
			AV129Int_parametroswwds_17_tfparwsnombre = "";
			AV52TFParWSnombre = "";
			AV130Int_parametroswwds_18_tfparwsnombre_sel = "";
			AV53TFParWSnombre_Sel = "";
			AV131Int_parametroswwds_19_tfpardescripcion = "";
			AV50TFParDescripcion = "";
			AV132Int_parametroswwds_20_tfpardescripcion_sel = "";
			AV51TFParDescripcion_Sel = "";
			AV133Int_parametroswwds_21_tfparwshost = "";
			AV58TFParWSHost = "";
			AV134Int_parametroswwds_22_tfparwshost_sel = "";
			AV59TFParWSHost_Sel = "";
			AV135Int_parametroswwds_23_tfparsf_client_id = "";
			AV95TFParSF_Client_ID = "";
			AV136Int_parametroswwds_24_tfparsf_client_id_sel = "";
			AV96TFParSF_Client_ID_Sel = "";
			AV137Int_parametroswwds_25_tfparsf_client_secret = "";
			AV97TFParSF_Client_Secret = "";
			AV138Int_parametroswwds_26_tfparsf_client_secret_sel = "";
			AV98TFParSF_Client_Secret_Sel = "";
			AV139Int_parametroswwds_27_tfparsf_user = "";
			AV99TFParSF_User = "";
			AV140Int_parametroswwds_28_tfparsf_user_sel = "";
			AV100TFParSF_User_Sel = "";
			AV141Int_parametroswwds_29_tfparsf_passwd = "";
			AV101TFParSF_Passwd = "";
			AV142Int_parametroswwds_30_tfparsf_passwd_sel = "";
			AV102TFParSF_Passwd_Sel = "";
			AV143Int_parametroswwds_31_tfparcaremarca = "";
			AV103TFParCareMarca = "";
			AV144Int_parametroswwds_32_tfparcaremarca_sel = "";
			AV104TFParCareMarca_Sel = "";
			AV145Int_parametroswwds_33_tfparcareaak = DateTime.MinValue;
			AV105TFParCareAak = DateTime.MinValue;
			AV146Int_parametroswwds_34_tfparcareaak_to = DateTime.MinValue;
			AV106TFParCareAak_To = DateTime.MinValue;
			scmdbuf = "";
			lV115Int_parametroswwds_3_parwsnombre1 = "";
			lV116Int_parametroswwds_4_pardescripcion1 = "";
			lV120Int_parametroswwds_8_parwsnombre2 = "";
			lV121Int_parametroswwds_9_pardescripcion2 = "";
			lV125Int_parametroswwds_13_parwsnombre3 = "";
			lV126Int_parametroswwds_14_pardescripcion3 = "";
			lV127Int_parametroswwds_15_tftbcountry = "";
			lV129Int_parametroswwds_17_tfparwsnombre = "";
			lV131Int_parametroswwds_19_tfpardescripcion = "";
			lV133Int_parametroswwds_21_tfparwshost = "";
			lV135Int_parametroswwds_23_tfparsf_client_id = "";
			lV137Int_parametroswwds_25_tfparsf_client_secret = "";
			lV139Int_parametroswwds_27_tfparsf_user = "";
			lV141Int_parametroswwds_29_tfparsf_passwd = "";
			lV143Int_parametroswwds_31_tfparcaremarca = "";
			A971ParWSnombre = "";
			A970ParDescripcion = "";
			A1tbCountry = "";
			A974ParWSHost = "";
			A1270ParSF_Client_ID = "";
			A1271ParSF_Client_Secret = "";
			A1272ParSF_User = "";
			A1273ParSF_Passwd = "";
			A1461ParCareMarca = "";
			A1462ParCareAak = DateTime.MinValue;
			// Single-element buffers, registered below in the same order in which getResults fills
			// buf[0] to buf[33].
			P00802_A1463ParCareYear = new short[1] ;
			P00802_n1463ParCareYear = new bool[] {false} ;
			P00802_A1462ParCareAak = new DateTime[] {DateTime.MinValue} ;
			P00802_n1462ParCareAak = new bool[] {false} ;
			P00802_A1461ParCareMarca = new String[] {""} ;
			P00802_n1461ParCareMarca = new bool[] {false} ;
			P00802_A1273ParSF_Passwd = new String[] {""} ;
			P00802_n1273ParSF_Passwd = new bool[] {false} ;
			P00802_A1272ParSF_User = new String[] {""} ;
			P00802_n1272ParSF_User = new bool[] {false} ;
			P00802_A1271ParSF_Client_Secret = new String[] {""} ;
			P00802_n1271ParSF_Client_Secret = new bool[] {false} ;
			P00802_A1270ParSF_Client_ID = new String[] {""} ;
			P00802_n1270ParSF_Client_ID = new bool[] {false} ;
			P00802_A974ParWSHost = new String[] {""} ;
			P00802_n974ParWSHost = new bool[] {false} ;
			P00802_A1tbCountry = new String[] {""} ;
			P00802_A970ParDescripcion = new String[] {""} ;
			P00802_n970ParDescripcion = new bool[] {false} ;
			P00802_A971ParWSnombre = new String[] {""} ;
			P00802_A972ParWSCancelOnError = new short[1] ;
			P00802_n972ParWSCancelOnError = new bool[] {false} ;
			P00802_A973ParWSTimeout = new short[1] ;
			P00802_n973ParWSTimeout = new bool[] {false} ;
			P00802_A975ParWSBaseUrl = new String[] {""} ;
			P00802_n975ParWSBaseUrl = new bool[] {false} ;
			P00802_A976ParWSSecure = new short[1] ;
			P00802_n976ParWSSecure = new bool[] {false} ;
			P00802_A977ParWSPort = new short[1] ;
			P00802_n977ParWSPort = new bool[] {false} ;
			P00802_A978ParWSTLS = new short[1] ;
			P00802_n978ParWSTLS = new bool[] {false} ;
			P00802_A1115ParWSDias = new short[1] ;
			P00802_n1115ParWSDias = new bool[] {false} ;
			A975ParWSBaseUrl = "";
			AV28HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
			AV13ErrorMessage = "";
			AV21UserCustomValue = "";
			GXt_char2 = "";
			AV17ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV45GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			// The provider binds cursor 0 to the helper class and to these buffer arrays. If a
			// buffer array were replaced after this call, the provider would still fill the old
			// array, and S161 would not see the row values.
			pr_default = new DataStoreProvider(context, new int_parametroswwexportcsv__default(),
				new Object[][] {
					new Object[] {
					P00802_A1463ParCareYear, P00802_n1463ParCareYear, P00802_A1462ParCareAak, P00802_n1462ParCareAak, P00802_A1461ParCareMarca, P00802_n1461ParCareMarca, P00802_A1273ParSF_Passwd, P00802_n1273ParSF_Passwd, P00802_A1272ParSF_User, P00802_n1272ParSF_User,
					P00802_A1271ParSF_Client_Secret, P00802_n1271ParSF_Client_Secret, P00802_A1270ParSF_Client_ID, P00802_n1270ParSF_Client_ID, P00802_A974ParWSHost, P00802_n974ParWSHost, P00802_A1tbCountry, P00802_A970ParDescripcion, P00802_n970ParDescripcion, P00802_A971ParWSnombre,
					P00802_A972ParWSCancelOnError, P00802_n972ParWSCancelOnError, P00802_A973ParWSTimeout, P00802_n973ParWSTimeout, P00802_A975ParWSBaseUrl, P00802_n975ParWSBaseUrl, P00802_A976ParWSSecure, P00802_n976ParWSSecure, P00802_A977ParWSPort, P00802_n977ParWSPort,
					P00802_A978ParWSTLS, P00802_n978ParWSTLS, P00802_A1115ParWSDias, P00802_n1115ParWSDias
					}
				}
			);
			context.Gx_err = 0;
		}
	}

	/// <summary>
	/// Cursor P00802 of the export. Its WHERE holds one condition for each filter that is set, in
	/// the order of execute's parameters; a parameter whose condition is left out is skipped.
	/// </summary>
	public class int_parametroswwexportcsv__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the SQL text for cursor P00802 from the filter values. It returns a two-element
		/// array: the statement text, and GXv_int3, where entry i is 1 when parameter i of
		/// prmP00802 has no condition in the WHERE clause.
		/// </summary>
		protected Object[] conditional_P00802( IGxContext context ,
		                                       String AV113Int_parametroswwds_1_dynamicfiltersselector1 ,
		                                       short AV114Int_parametroswwds_2_dynamicfiltersoperator1 ,
		                                       String AV115Int_parametroswwds_3_parwsnombre1 ,
		                                       String AV116Int_parametroswwds_4_pardescripcion1 ,
		                                       bool AV117Int_parametroswwds_5_dynamicfiltersenabled2 ,
		                                       String AV118Int_parametroswwds_6_dynamicfiltersselector2 ,
		                                       short AV119Int_parametroswwds_7_dynamicfiltersoperator2 ,
		                                       String AV120Int_parametroswwds_8_parwsnombre2 ,
		                                       String AV121Int_parametroswwds_9_pardescripcion2 ,
		                                       bool AV122Int_parametroswwds_10_dynamicfiltersenabled3 ,
		                                       String AV123Int_parametroswwds_11_dynamicfiltersselector3 ,
		                                       short AV124Int_parametroswwds_12_dynamicfiltersoperator3 ,
		                                       String AV125Int_parametroswwds_13_parwsnombre3 ,
		                                       String AV126Int_parametroswwds_14_pardescripcion3 ,
		                                       String AV128Int_parametroswwds_16_tftbcountry_sel ,
		                                       String AV127Int_parametroswwds_15_tftbcountry ,
		                                       String AV130Int_parametroswwds_18_tfparwsnombre_sel ,
		                                       String AV129Int_parametroswwds_17_tfparwsnombre ,
		                                       String AV132Int_parametroswwds_20_tfpardescripcion_sel ,
		                                       String AV131Int_parametroswwds_19_tfpardescripcion ,
		                                       String AV134Int_parametroswwds_22_tfparwshost_sel ,
		                                       String AV133Int_parametroswwds_21_tfparwshost ,
		                                       String AV136Int_parametroswwds_24_tfparsf_client_id_sel ,
		                                       String AV135Int_parametroswwds_23_tfparsf_client_id ,
		                                       String AV138Int_parametroswwds_26_tfparsf_client_secret_sel ,
		                                       String AV137Int_parametroswwds_25_tfparsf_client_secret ,
		                                       String AV140Int_parametroswwds_28_tfparsf_user_sel ,
		                                       String AV139Int_parametroswwds_27_tfparsf_user ,
		                                       String AV142Int_parametroswwds_30_tfparsf_passwd_sel ,
		                                       String AV141Int_parametroswwds_29_tfparsf_passwd ,
		                                       String AV144Int_parametroswwds_32_tfparcaremarca_sel ,
		                                       String AV143Int_parametroswwds_31_tfparcaremarca ,
		                                       DateTime AV145Int_parametroswwds_33_tfparcareaak ,
		                                       DateTime AV146Int_parametroswwds_34_tfparcareaak_to ,
		                                       short AV147Int_parametroswwds_35_tfparcareyear ,
		                                       short AV148Int_parametroswwds_36_tfparcareyear_to ,
		                                       short AV29OrderedBy ,
		                                       bool AV30OrderedDsc )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			// 34 flags, one per ParDef in cursorDefinitions and per argument of the execute call
			// in S161; these indices must stay aligned.
			short[] GXv_int3 = new short[34];
			Object[] GXv_Object4 = new Object[2];
			// The SELECT column order is the order in which getResults reads columns 1 to 18.
			scmdbuf = "SELECT ParCareYear, ParCareAak, ParCareMarca, ParSF_Passwd, ParSF_User, ParSF_Client_Secret, ParSF_Client_ID, ParWSHost, tbCountry, ParDescripcion, ParWSnombre, ParWSCancelOnError, ParWSTimeout, ParWSBaseUrl, ParWSSecure, ParWSPort, ParWSTLS, ParWSDias FROM INT_PARAMETROS";
			// The first dynamic filter needs no enabled flag. Operator 0 gives a starts-with LIKE,
			// operator 1 a contains LIKE, and a blank value adds nothing. The value has one
			// parameter slot per operator, which is why S161 passes it twice.
			if ( ( StringUtil.StrCmp(AV113Int_parametroswwds_1_dynamicfiltersselector1, "PARWSNOMBRE") == 0 ) && ( AV114Int_parametroswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Int_parametroswwds_3_parwsnombre1)) ) )
			{
				AddWhere(sWhereString, "(ParWSnombre like :lV115Int_parametroswwds_3_parwsnombre1)");
			}
			else
			{
				// Setting the flag marks parameter 0 as left out of the statement.
				GXv_int3[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_parametroswwds_1_dynamicfiltersselector1, "PARWSNOMBRE") == 0 ) && ( AV114Int_parametroswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Int_parametroswwds_3_parwsnombre1)) ) )
			{
				AddWhere(sWhereString, "(ParWSnombre like '%' || :lV115Int_parametroswwds_3_parwsnombre1)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_parametroswwds_1_dynamicfiltersselector1, "PARDESCRIPCION") == 0 ) && ( AV114Int_parametroswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV116Int_parametroswwds_4_pardescripcion1)) ) )
			{
				AddWhere(sWhereString, "(ParDescripcion like :lV116Int_parametroswwds_4_pardescripcion1)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_parametroswwds_1_dynamicfiltersselector1, "PARDESCRIPCION") == 0 ) && ( AV114Int_parametroswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV116Int_parametroswwds_4_pardescripcion1)) ) )
			{
				AddWhere(sWhereString, "(ParDescripcion like '%' || :lV116Int_parametroswwds_4_pardescripcion1)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			// The second and third dynamic filters also require their Enabled flag, so their
			// values are ignored when the grid state had fewer filters.
			if ( AV117Int_parametroswwds_5_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Int_parametroswwds_6_dynamicfiltersselector2, "PARWSNOMBRE") == 0 ) && ( AV119Int_parametroswwds_7_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV120Int_parametroswwds_8_parwsnombre2)) ) )
			{
				AddWhere(sWhereString, "(ParWSnombre like :lV120Int_parametroswwds_8_parwsnombre2)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			if ( AV117Int_parametroswwds_5_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Int_parametroswwds_6_dynamicfiltersselector2, "PARWSNOMBRE") == 0 ) && ( AV119Int_parametroswwds_7_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV120Int_parametroswwds_8_parwsnombre2)) ) )
			{
				AddWhere(sWhereString, "(ParWSnombre like '%' || :lV120Int_parametroswwds_8_parwsnombre2)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( AV117Int_parametroswwds_5_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Int_parametroswwds_6_dynamicfiltersselector2, "PARDESCRIPCION") == 0 ) && ( AV119Int_parametroswwds_7_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV121Int_parametroswwds_9_pardescripcion2)) ) )
			{
				AddWhere(sWhereString, "(ParDescripcion like :lV121Int_parametroswwds_9_pardescripcion2)");
			}
			else
			{
				GXv_int3[6] = 1;
			}
			if ( AV117Int_parametroswwds_5_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Int_parametroswwds_6_dynamicfiltersselector2, "PARDESCRIPCION") == 0 ) && ( AV119Int_parametroswwds_7_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV121Int_parametroswwds_9_pardescripcion2)) ) )
			{
				AddWhere(sWhereString, "(ParDescripcion like '%' || :lV121Int_parametroswwds_9_pardescripcion2)");
			}
			else
			{
				GXv_int3[7] = 1;
			}
			if ( AV122Int_parametroswwds_10_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV123Int_parametroswwds_11_dynamicfiltersselector3, "PARWSNOMBRE") == 0 ) && ( AV124Int_parametroswwds_12_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV125Int_parametroswwds_13_parwsnombre3)) ) )
			{
				AddWhere(sWhereString, "(ParWSnombre like :lV125Int_parametroswwds_13_parwsnombre3)");
			}
			else
			{
				GXv_int3[8] = 1;
			}
			if ( AV122Int_parametroswwds_10_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV123Int_parametroswwds_11_dynamicfiltersselector3, "PARWSNOMBRE") == 0 ) && ( AV124Int_parametroswwds_12_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV125Int_parametroswwds_13_parwsnombre3)) ) )
			{
				AddWhere(sWhereString, "(ParWSnombre like '%' || :lV125Int_parametroswwds_13_parwsnombre3)");
			}
			else
			{
				GXv_int3[9] = 1;
			}
			if ( AV122Int_parametroswwds_10_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV123Int_parametroswwds_11_dynamicfiltersselector3, "PARDESCRIPCION") == 0 ) && ( AV124Int_parametroswwds_12_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126Int_parametroswwds_14_pardescripcion3)) ) )
			{
				AddWhere(sWhereString, "(ParDescripcion like :lV126Int_parametroswwds_14_pardescripcion3)");
			}
			else
			{
				GXv_int3[10] = 1;
			}
			if ( AV122Int_parametroswwds_10_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV123Int_parametroswwds_11_dynamicfiltersselector3, "PARDESCRIPCION") == 0 ) && ( AV124Int_parametroswwds_12_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126Int_parametroswwds_14_pardescripcion3)) ) )
			{
				AddWhere(sWhereString, "(ParDescripcion like '%' || :lV126Int_parametroswwds_14_pardescripcion3)");
			}
			else
			{
				GXv_int3[11] = 1;
			}
			// Column filters come in pairs. A non-blank _sel value adds an equality condition and
			// suppresses the LIKE on the same column, whatever the typed value is.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV128Int_parametroswwds_16_tftbcountry_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV127Int_parametroswwds_15_tftbcountry)) ) )
			{
				AddWhere(sWhereString, "(tbCountry like :lV127Int_parametroswwds_15_tftbcountry)");
			}
			else
			{
				GXv_int3[12] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Int_parametroswwds_16_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "(tbCountry = :AV128Int_parametroswwds_16_tftbcountry_sel)");
			}
			else
			{
				GXv_int3[13] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV130Int_parametroswwds_18_tfparwsnombre_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129Int_parametroswwds_17_tfparwsnombre)) ) )
			{
				AddWhere(sWhereString, "(ParWSnombre like :lV129Int_parametroswwds_17_tfparwsnombre)");
			}
			else
			{
				GXv_int3[14] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV130Int_parametroswwds_18_tfparwsnombre_sel)) )
			{
				AddWhere(sWhereString, "(ParWSnombre = :AV130Int_parametroswwds_18_tfparwsnombre_sel)");
			}
			else
			{
				GXv_int3[15] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV132Int_parametroswwds_20_tfpardescripcion_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV131Int_parametroswwds_19_tfpardescripcion)) ) )
			{
				AddWhere(sWhereString, "(ParDescripcion like :lV131Int_parametroswwds_19_tfpardescripcion)");
			}
			else
			{
				GXv_int3[16] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Int_parametroswwds_20_tfpardescripcion_sel)) )
			{
				AddWhere(sWhereString, "(ParDescripcion = :AV132Int_parametroswwds_20_tfpardescripcion_sel)");
			}
			else
			{
				GXv_int3[17] = 1;
			}
			// Example: host "srv" with a blank _sel gives ParWSHost like 'srv%'; with _sel "srv01"
			// only ParWSHost = 'srv01' is added.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV134Int_parametroswwds_22_tfparwshost_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Int_parametroswwds_21_tfparwshost)) ) )
			{
				AddWhere(sWhereString, "(ParWSHost like :lV133Int_parametroswwds_21_tfparwshost)");
			}
			else
			{
				GXv_int3[18] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Int_parametroswwds_22_tfparwshost_sel)) )
			{
				AddWhere(sWhereString, "(ParWSHost = :AV134Int_parametroswwds_22_tfparwshost_sel)");
			}
			else
			{
				GXv_int3[19] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV136Int_parametroswwds_24_tfparsf_client_id_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Int_parametroswwds_23_tfparsf_client_id)) ) )
			{
				AddWhere(sWhereString, "(ParSF_Client_ID like :lV135Int_parametroswwds_23_tfparsf_client_id)");
			}
			else
			{
				GXv_int3[20] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Int_parametroswwds_24_tfparsf_client_id_sel)) )
			{
				AddWhere(sWhereString, "(ParSF_Client_ID = :AV136Int_parametroswwds_24_tfparsf_client_id_sel)");
			}
			else
			{
				GXv_int3[21] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV138Int_parametroswwds_26_tfparsf_client_secret_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Int_parametroswwds_25_tfparsf_client_secret)) ) )
			{
				AddWhere(sWhereString, "(ParSF_Client_Secret like :lV137Int_parametroswwds_25_tfparsf_client_secret)");
			}
			else
			{
				GXv_int3[22] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Int_parametroswwds_26_tfparsf_client_secret_sel)) )
			{
				AddWhere(sWhereString, "(ParSF_Client_Secret = :AV138Int_parametroswwds_26_tfparsf_client_secret_sel)");
			}
			else
			{
				GXv_int3[23] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV140Int_parametroswwds_28_tfparsf_user_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Int_parametroswwds_27_tfparsf_user)) ) )
			{
				AddWhere(sWhereString, "(ParSF_User like :lV139Int_parametroswwds_27_tfparsf_user)");
			}
			else
			{
				GXv_int3[24] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV140Int_parametroswwds_28_tfparsf_user_sel)) )
			{
				AddWhere(sWhereString, "(ParSF_User = :AV140Int_parametroswwds_28_tfparsf_user_sel)");
			}
			else
			{
				GXv_int3[25] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV142Int_parametroswwds_30_tfparsf_passwd_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV141Int_parametroswwds_29_tfparsf_passwd)) ) )
			{
				AddWhere(sWhereString, "(ParSF_Passwd like :lV141Int_parametroswwds_29_tfparsf_passwd)");
			}
			else
			{
				GXv_int3[26] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV142Int_parametroswwds_30_tfparsf_passwd_sel)) )
			{
				AddWhere(sWhereString, "(ParSF_Passwd = :AV142Int_parametroswwds_30_tfparsf_passwd_sel)");
			}
			else
			{
				GXv_int3[27] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV144Int_parametroswwds_32_tfparcaremarca_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Int_parametroswwds_31_tfparcaremarca)) ) )
			{
				AddWhere(sWhereString, "(ParCareMarca like :lV143Int_parametroswwds_31_tfparcaremarca)");
			}
			else
			{
				GXv_int3[28] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144Int_parametroswwds_32_tfparcaremarca_sel)) )
			{
				AddWhere(sWhereString, "(ParCareMarca = :AV144Int_parametroswwds_32_tfparcaremarca_sel)");
			}
			else
			{
				GXv_int3[29] = 1;
			}
			// The two date bounds are independent, so either can be set alone to give an
			// open-ended range.
			if ( ! (DateTime.MinValue==AV145Int_parametroswwds_33_tfparcareaak) )
			{
				AddWhere(sWhereString, "(ParCareAak >= :AV145Int_parametroswwds_33_tfparcareaak)");
			}
			else
			{
				GXv_int3[30] = 1;
			}
			if ( ! (DateTime.MinValue==AV146Int_parametroswwds_34_tfparcareaak_to) )
			{
				AddWhere(sWhereString, "(ParCareAak <= :AV146Int_parametroswwds_34_tfparcareaak_to)");
			}
			else
			{
				GXv_int3[31] = 1;
			}
			// Year bounds work the same way, with 0 meaning unset; 2019 and 2021 give ParCareYear
			// >= 2019 and ParCareYear <= 2021.
			if ( ! (0==AV147Int_parametroswwds_35_tfparcareyear) )
			{
				AddWhere(sWhereString, "(ParCareYear >= :AV147Int_parametroswwds_35_tfparcareyear)");
			}
			else
			{
				GXv_int3[32] = 1;
			}
			if ( ! (0==AV148Int_parametroswwds_36_tfparcareyear_to) )
			{
				AddWhere(sWhereString, "(ParCareYear <= :AV148Int_parametroswwds_36_tfparcareyear_to)");
			}
			else
			{
				GXv_int3[33] = 1;
			}
			// When no condition was added, the builder is empty and the whole table is selected.
			scmdbuf += sWhereString;
			// OrderedBy 1 to 11 are the grid's columns in their default order; any other value orders by the key.
			String[] GXv_order = new String[] {"tbCountry", "ParWSnombre", "ParDescripcion", "ParWSHost", "ParSF_Client_ID", "ParSF_Client_Secret", "ParSF_User", "ParSF_Passwd", "ParCareMarca", "ParCareAak", "ParCareYear"};
			if ( ( AV29OrderedBy >= 1 ) && ( AV29OrderedBy <= 11 ) )
			{
				// For example, OrderedBy 3 with OrderedDsc gives ORDER BY ParDescripcion DESC.
				// OrderedBy 0 gives ORDER BY tbCountry, ParWSnombre, and OrderedDsc has no effect
				// in that case.
				scmdbuf += " ORDER BY " + GXv_order[AV29OrderedBy-1] + ( AV30OrderedDsc ? " DESC" : "" );
			}
			else
			{
				scmdbuf += " ORDER BY tbCountry, ParWSnombre";
			}
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Unpacks the dynParam array for cursor 0. Positions 36 to 46, the row fields, are
		/// skipped, and positions 47 and 48 supply the sort column and direction. Other cursor
		/// numbers go to the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
		                                                IGxContext context ,
		                                                Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
							return conditional_P00802(context, (String)dynConstraints[0] , (short)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (bool)dynConstraints[4] , (String)dynConstraints[5] , (short)dynConstraints[6] , (String)dynConstraints[7] , (String)dynConstraints[8] , (bool)dynConstraints[9] , (String)dynConstraints[10] , (short)dynConstraints[11] , (String)dynConstraints[12] , (String)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] , (String)dynConstraints[18] , (String)dynConstraints[19] , (String)dynConstraints[20] , (String)dynConstraints[21] , (String)dynConstraints[22] , (String)dynConstraints[23] , (String)dynConstraints[24] , (String)dynConstraints[25] , (String)dynConstraints[26] , (String)dynConstraints[27] , (String)dynConstraints[28] , (String)dynConstraints[29] , (String)dynConstraints[30] , (String)dynConstraints[31] , (DateTime)dynConstraints[32] , (DateTime)dynConstraints[33] , (short)dynConstraints[34] , (short)dynConstraints[35] , (short)dynConstraints[47] , (bool)dynConstraints[48] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns the cursor definitions, building them on first use.
		/// </summary>
		public CursorDef[] getCursors( )
		{
			cursorDefinitions();
			return def;
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00802;
				// Parameter definitions in binding order. Their types and lengths match the
				// placeholders in the WHERE clause, and the lengths match the PadR widths used in
				// S161: 3, 120, 40 and 2.
				prmP00802 = new Object[] {
				new ParDef("lV115Int_parametroswwds_3_parwsnombre1",GXType.VarChar,40,0) ,
				new ParDef("lV115Int_parametroswwds_3_parwsnombre1",GXType.VarChar,40,0) ,
				new ParDef("lV116Int_parametroswwds_4_pardescripcion1",GXType.VarChar,100,0) ,
				new ParDef("lV116Int_parametroswwds_4_pardescripcion1",GXType.VarChar,100,0) ,
				new ParDef("lV120Int_parametroswwds_8_parwsnombre2",GXType.VarChar,40,0) ,
				new ParDef("lV120Int_parametroswwds_8_parwsnombre2",GXType.VarChar,40,0) ,
				new ParDef("lV121Int_parametroswwds_9_pardescripcion2",GXType.VarChar,100,0) ,
				new ParDef("lV121Int_parametroswwds_9_pardescripcion2",GXType.VarChar,100,0) ,
				new ParDef("lV125Int_parametroswwds_13_parwsnombre3",GXType.VarChar,40,0) ,
				new ParDef("lV125Int_parametroswwds_13_parwsnombre3",GXType.VarChar,40,0) ,
				new ParDef("lV126Int_parametroswwds_14_pardescripcion3",GXType.VarChar,100,0) ,
				new ParDef("lV126Int_parametroswwds_14_pardescripcion3",GXType.VarChar,100,0) ,
				new ParDef("lV127Int_parametroswwds_15_tftbcountry",GXType.VarChar,3,0) ,
				new ParDef("AV128Int_parametroswwds_16_tftbcountry_sel",GXType.VarChar,3,0) ,
				new ParDef("lV129Int_parametroswwds_17_tfparwsnombre",GXType.VarChar,40,0) ,
				new ParDef("AV130Int_parametroswwds_18_tfparwsnombre_sel",GXType.VarChar,40,0) ,
				new ParDef("lV131Int_parametroswwds_19_tfpardescripcion",GXType.VarChar,100,0) ,
				new ParDef("AV132Int_parametroswwds_20_tfpardescripcion_sel",GXType.VarChar,100,0) ,
				new ParDef("lV133Int_parametroswwds_21_tfparwshost",GXType.VarChar,100,0) ,
				new ParDef("AV134Int_parametroswwds_22_tfparwshost_sel",GXType.VarChar,100,0) ,
				new ParDef("lV135Int_parametroswwds_23_tfparsf_client_id",GXType.VarChar,120,0) ,
				new ParDef("AV136Int_parametroswwds_24_tfparsf_client_id_sel",GXType.VarChar,120,0) ,
				new ParDef("lV137Int_parametroswwds_25_tfparsf_client_secret",GXType.VarChar,120,0) ,
				new ParDef("AV138Int_parametroswwds_26_tfparsf_client_secret_sel",GXType.VarChar,120,0) ,
				new ParDef("lV139Int_parametroswwds_27_tfparsf_user",GXType.VarChar,40,0) ,
				new ParDef("AV140Int_parametroswwds_28_tfparsf_user_sel",GXType.VarChar,40,0) ,
				new ParDef("lV141Int_parametroswwds_29_tfparsf_passwd",GXType.VarChar,40,0) ,
				new ParDef("AV142Int_parametroswwds_30_tfparsf_passwd_sel",GXType.VarChar,40,0) ,
				new ParDef("lV143Int_parametroswwds_31_tfparcaremarca",GXType.VarChar,2,0) ,
				new ParDef("AV144Int_parametroswwds_32_tfparcaremarca_sel",GXType.VarChar,2,0) ,
				new ParDef("AV145Int_parametroswwds_33_tfparcareaak",GXType.Date,8,0) ,
				new ParDef("AV146Int_parametroswwds_34_tfparcareaak_to",GXType.Date,8,0) ,
				new ParDef("AV147Int_parametroswwds_35_tfparcareyear",GXType.Int16,4,0) ,
				new ParDef("AV148Int_parametroswwds_36_tfparcareyear_to",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
				    new CursorDef("P00802", "scmdbuf", prmP00802)
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize. Each value goes to
		/// buf[k][0], and for a nullable column the next buffer receives wasNull. tbCountry (column
		/// 9) and ParWSnombre (column 11) have no null flag, so the buffer index advances by one
		/// less after each of them.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1) ;
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((DateTime[]) buf[2])[0] = rslt.getDate(2) ;
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getVarchar(3) ;
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((String[]) buf[6])[0] = rslt.getVarchar(4) ;
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((String[]) buf[8])[0] = rslt.getVarchar(5) ;
						((bool[]) buf[9])[0] = rslt.wasNull(5);
						((String[]) buf[10])[0] = rslt.getVarchar(6) ;
						((bool[]) buf[11])[0] = rslt.wasNull(6);
						((String[]) buf[12])[0] = rslt.getVarchar(7) ;
						((bool[]) buf[13])[0] = rslt.wasNull(7);
						((String[]) buf[14])[0] = rslt.getVarchar(8) ;
						((bool[]) buf[15])[0] = rslt.wasNull(8);
						((String[]) buf[16])[0] = rslt.getVarchar(9) ;
						((String[]) buf[17])[0] = rslt.getVarchar(10) ;
						((bool[]) buf[18])[0] = rslt.wasNull(10);
						((String[]) buf[19])[0] = rslt.getVarchar(11) ;
						((short[]) buf[20])[0] = rslt.getShort(12) ;
						((bool[]) buf[21])[0] = rslt.wasNull(12);
						((short[]) buf[22])[0] = rslt.getShort(13) ;
						((bool[]) buf[23])[0] = rslt.wasNull(13);
						((String[]) buf[24])[0] = rslt.getVarchar(14) ;
						((bool[]) buf[25])[0] = rslt.wasNull(14);
						((short[]) buf[26])[0] = rslt.getShort(15) ;
						((bool[]) buf[27])[0] = rslt.wasNull(15);
						((short[]) buf[28])[0] = rslt.getShort(16) ;
						((bool[]) buf[29])[0] = rslt.wasNull(16);
						((short[]) buf[30])[0] = rslt.getShort(17) ;
						((bool[]) buf[31])[0] = rslt.wasNull(17);
						((short[]) buf[32])[0] = rslt.getShort(18) ;
						((bool[]) buf[33])[0] = rslt.wasNull(18);
						return;
			}
		}

	}

}
