/*
 * Runs a web component that shows and edits one record, identified by a code and a mode, and can
 * be drawn as its own page or embedded under a prefix. webExecute is the entry point. It builds
 * the two combo boxes once, then INITTRN reads the request parameters in order. Ajax and
 * partial-load requests are answered inside INITTRN and end there. Other requests go on to
 * UserMain and Draw. Every method shares the class fields, including the record values, the null
 * flags, the control names and GxWebError, which any step can set to stop the steps after it.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
	public partial class colaborador : GXWebComponent
	{
		/// <summary>
		/// Returns at once when an earlier step has set GxWebError; otherwise it leaves the
		/// environment unchanged.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Each GetNextPar call takes the next request parameter, so the branches below must read
		/// parameters in the exact order the client sends them. Each matched Ajax branch validates
		/// the call, does its work and returns, so only one branch handles a request.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			// Only a top-level instance (empty prefix) parses URL parameters; an embedded instance
			// gets its key and mode from its parent through componentprepare instead.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The raw first parameter is kept because the plain-request branch below restores
				// it after the decrypted form has been used to pick a branch.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				// A dynamic call hands the next parameter to dyncall and stops, so none of the
				// page setup below runs for it.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( )) ;
					return  ;
				}
				// For a dynamically loaded component the parameters arrive as component prefix,
				// subfile prefix, record code and mode. For example "W0012", "", "ABC", "UPD"
				// builds the component for code ABC in mode UPD and draws it between the Ajax
				// start and end markers.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					nDynComponent = 1;
					sCompPrefix = GetNextPar( );
					sSFPrefix = GetNextPar( );
					AV7OrgCUseCod = GetNextPar( );
					AssignAttri(sPrefix, false, "AV7OrgCUseCod", AV7OrgCUseCod);
					Gx_mode = GetNextPar( );
					AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
					setjustcreated();
					componentprepare(new Object[] {sCompPrefix,sSFPrefix,AV7OrgCUseCod,Gx_mode});
					componentstart();
					context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
					componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
					return  ;
				}
				// This callback and the next one rebuild the option list of one combo box, the
				// area list or the other code list, for the client.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_ORGAREID") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GXDLAORGAREID044( ) ;
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_ACARCOD") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GXDLAACARCOD044( ) ;
					return  ;
				}
				// Each gxLoad branch reads one key value, stores it in the matching attribute and
				// pushes it to client state, then runs the loader for that key if the Ajax call is
				// valid.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_15") == 0 )
				{
					A43OrgCUseCod = GetNextPar( );
					AssignAttri(sPrefix, false, "A43OrgCUseCod", A43OrgCUseCod);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_15( A43OrgCUseCod) ;
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_17") == 0 )
				{
					// The text is parsed with "." as the decimal separator and cast to long, so
					// "42" becomes 42. LTrimStr with 10 digits and 0 decimals sends it back as
					// "42" with no padding.
					A45OrgAreId = (long)(NumberUtil.Val( GetNextPar( ), "."));
					// Clearing the n flag marks the attribute as holding a value rather than null;
					// the other branches do the same for their attributes.
					n45OrgAreId = false;
					AssignAttri(sPrefix, false, "A45OrgAreId", StringUtil.LTrimStr( (decimal)(A45OrgAreId), 10, 0));
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_17( A45OrgAreId) ;
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_14") == 0 )
				{
					A13ACarCod = GetNextPar( );
					n13ACarCod = false;
					AssignAttri(sPrefix, false, "A13ACarCod", A13ACarCod);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_14( A13ACarCod) ;
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_16") == 0 )
				{
					A44OrgJUseCod = GetNextPar( );
					n44OrgJUseCod = false;
					AssignAttri(sPrefix, false, "A44OrgJUseCod", A44OrgJUseCod);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_16( A44OrgJUseCod) ;
					return  ;
				}
				// For event posts the next parameter replaces the first one, and processing then
				// falls through to the normal setup below instead of returning.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else
				{
					// A plain request is validated with false rather than true, and the
					// undecrypted first parameter is restored for the later steps.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// Turns JavaScript output back on after the earlier disableJsOutput for
				// single-page requests.
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
			// A top-level request without a session cookie gets a new one whose value is the
			// encryption key encrypted with the server key. GXKey below reverses this on every
			// request, including embedded ones.
			if ( ( StringUtil.Len( sPrefix) == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The JS output state is saved so that, for single-page requests, output is off while
			// init_web_controls runs and is switched back on only if it was on beforehand.
			toggleJsOutput = isJsOutputEnabled( );
			if ( ( StringUtil.Len( sPrefix) == 0 ) && context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_web_controls( ) ;
			if ( ( StringUtil.Len( sPrefix) == 0 ) && toggleJsOutput && context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( ! context.isSpaRequest( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Core 16_0_8-139369", 0) ;
					Form.Meta.addItem("description", "Colaborador", 0) ;
				}
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					sXEvt = cgiGet( "_EventName");
				}
				// A top-level request reaches this point only after skipping the dyncomponent
				// branch, which returns early. Unless nDynComponent is already nonzero, it is
				// answered with 404, and GxWebError keeps webExecute from running UserMain or
				// Draw.
				if ( nDynComponent == 0 )
				{
					context.HttpContext.Response.StatusCode = 404;
					GXUtil.WriteLog("send_http_error_code " + 404.ToString());
					GxWebError = 1;
				}
			}
			// Initial focus goes to the record-code input, and the choice is also sent to the
			// client.
			GX_FocusControl = edtOrgCUseCod_Internalname;
			AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			wbErr = false;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("TemaAdminLTE");
			}
			// When the client cannot use local storage, the current URL is pushed into the context
			// instead.
			if ( ( StringUtil.Len( sPrefix) == 0 ) && ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Standalone constructor: it makes its own context, loads the data stores, takes the two
		/// named stores from it and marks the instance as main.
		/// </summary>
		public colaborador( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsAFPrivado = context.GetDataStore("AFPrivado");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("TemaAdminLTE");
			}
		}

		/// <summary>
		/// Embedded constructor: it shares the caller's context, so both objects use the same data
		/// stores, and it marks the instance as not main.
		/// </summary>
		public colaborador( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			this.dsAFPrivado = context.GetDataStore("AFPrivado");
			this.dsDefault = context.GetDataStore("Default");

			}

		public void release( )
		{
		}

		/// <summary>
		/// Creates the two combo boxes that fix_multi_value_controls and the drop-down load
		/// callbacks work on.
		/// </summary>
		protected override void createObjects( )
		{
			dynOrgAreId = new GXCombobox();
			dynACarCod = new GXCombobox();
		}


		/// <summary>
		/// Order matters here. The objects exist before INITENV and INITTRN, and INITTRN must run
		/// before the checks below because it sets GxWebError and the Ajax mode.
		/// </summary>
		public override void webExecute( )
		{
			// Object creation and initialize run only while initialized is zero.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			// In Ajax call mode the response was already written inside INITTRN, so the main logic
			// and drawing are skipped.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
				{
					this.ValidateSpaRequest();
				}
				UserMain();
				// Full-Ajax requests and dynamically loaded components are not redrawn here; the
				// dyncomponent path draws through componentdraw.
				if ( ( ! isFullAjaxMode( ) ) && ( nDynComponent == 0 ) )
				{
					Draw();
				}
				// For Ajax requests the reply is either the JSON response or, when a redirect is
				// pending, headers followed by a redirect to wjLoc and the queued Ajax commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			// cleanup runs on every path through webExecute, including after an error.
			cleanup();
		}

		/// <summary>
		/// Snaps each combo-backed value to a valid entry and, on Ajax requests, sends the value
		/// and option list to the client. A list with no items leaves the value unchanged.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( dynOrgAreId.ItemCount > 0 )
			{
				// The numeric id goes through text because the combo holds strings. For example 7
				// becomes "7" after Str with 10 digits and Trim, getValidValue is applied to it,
				// and the result is parsed back to a long.
				A45OrgAreId = (long)(NumberUtil.Val( dynOrgAreId.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A45OrgAreId), 10, 0))), "."));
				n45OrgAreId = false;
				AssignAttri(sPrefix, false, "A45OrgAreId", StringUtil.LTrimStr( (decimal)(A45OrgAreId), 10, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				// The client receives the current value and the full option list as JavaScript
				// source, so the rendered combo matches the server-side value.
				dynOrgAreId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A45OrgAreId), 10, 0));
				AssignProp(sPrefix, false, dynOrgAreId_Internalname, "Values", dynOrgAreId.ToJavascriptSource(), true);
			}
			if ( dynACarCod.ItemCount > 0 )
			{
				// The code combo holds strings already, so its value is validated without any
				// conversion.
				A13ACarCod = dynACarCod.getValidValue(A13ACarCod);
				n13ACarCod = false;
				AssignAttri(sPrefix, false, "A13ACarCod", A13ACarCod);
			}
			if ( context.isAjaxRequest( ) )
			{
				dynACarCod.CurrentValue = StringUtil.RTrim( A13ACarCod);
				AssignProp(sPrefix, false, dynACarCod_Internalname, "Values", dynACarCod.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// Output is suppressed for Ajax requests, and nothing is rendered when a redirect is
		/// pending. Button state, enablement and captions are set before the controls are drawn,
		/// and combo values are fixed before the form is closed.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;

				DrawControls( ) ;
				fix_multi_value_controls( ) ;
				RenderHtmlCloseForm044( ) ;
			}
		}

		/// <summary>
		/// Public entry for callers: it stores the record code and mode in the fields INITTRN and
		/// UserMain read, then runs the normal web cycle.
		/// </summary>
		public void execute( String aP0_OrgCUseCod ,
                             String aP1_Gx_mode )
		{
			this.AV7OrgCUseCod = aP0_OrgCUseCod;
			this.Gx_mode = aP1_Gx_mode;
			executePrivate();
		}

		/// <summary>
		/// Marks the instance as non-static before running the same path as an HTTP request.
		/// </summary>
		void executePrivate()
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// A non-empty prefix makes the instance behave as embedded: INITTRN then skips URL
		/// parsing, cookie creation, the 404 check, theme setup and URL pushing.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		private GXCombobox dynOrgAreId ;
		private GXCombobox dynACarCod ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each T0004 array holds one column of a data-store result, and the paired n-prefixed bool
		/// array holds null flags for the same column.
		/// </summary>
		private String[] T00047_A382OrgAreNom ;
		private bool[] T00047_n382OrgAreNom ;
		private String[] T00044_A161ACarDes ;
		private String[] T00045_A388OrgCUseNom ;
		private bool[] T00045_n388OrgCUseNom ;
		private String[] T00045_A385OrgCUseApePat ;
		private bool[] T00045_n385OrgCUseApePat ;
		private String[] T00045_A384OrgCUseApeMat ;
		private bool[] T00045_n384OrgCUseApeMat ;
		private String[] T00045_A386OrgCUseEmail ;
		private bool[] T00045_n386OrgCUseEmail ;
		private String[] T00045_A390OrgEstado ;
		private bool[] T00045_n390OrgEstado ;
		private String[] T00048_A388OrgCUseNom ;
		private bool[] T00048_n388OrgCUseNom ;
		private String[] T00048_A385OrgCUseApePat ;
		private bool[] T00048_n385OrgCUseApePat ;
		private String[] T00048_A384OrgCUseApeMat ;
		private bool[] T00048_n384OrgCUseApeMat ;
		private String[] T00048_A386OrgCUseEmail ;
		private bool[] T00048_n386OrgCUseEmail ;
		private String[] T00048_A390OrgEstado ;
		private bool[] T00048_n390OrgEstado ;
		private String[] T00048_A382OrgAreNom ;
		private bool[] T00048_n382OrgAreNom ;
		private String[] T00048_A161ACarDes ;
		private DateTime[] T00048_A391OrgFchIniReg ;
		private bool[] T00048_n391OrgFchIniReg ;
		private String[] T00048_A395OrgJUseNom ;
		private bool[] T00048_n395OrgJUseNom ;
		private String[] T00048_A394OrgJUseApePat ;
		private bool[] T00048_n394OrgJUseApePat ;
		private String[] T00048_A393OrgJUseApeMat ;
		private bool[] T00048_n393OrgJUseApeMat ;
		private String[] T00048_A383OrgCNomC ;
		private bool[] T00048_n383OrgCNomC ;
		private String[] T00048_A392OrgJNomC ;
		private bool[] T00048_n392OrgJNomC ;
		private String[] T00048_A13ACarCod ;
		private bool[] T00048_n13ACarCod ;
		private String[] T00048_A43OrgCUseCod ;
		private String[] T00048_A44OrgJUseCod ;
		private bool[] T00048_n44OrgJUseCod ;
		private long[] T00048_A45OrgAreId ;
		private bool[] T00048_n45OrgAreId ;
		private String[] T00046_A395OrgJUseNom ;
		private bool[] T00046_n395OrgJUseNom ;
		private String[] T00046_A394OrgJUseApePat ;
		private bool[] T00046_n394OrgJUseApePat ;
		private String[] T00046_A393OrgJUseApeMat ;
		private bool[] T00046_n393OrgJUseApeMat ;
		private String[] T00049_A388OrgCUseNom ;
		private bool[] T00049_n388OrgCUseNom ;
		private String[] T00049_A385OrgCUseApePat ;
		private bool[] T00049_n385OrgCUseApePat ;
		private String[] T00049_A384OrgCUseApeMat ;
		private bool[] T00049_n384OrgCUseApeMat ;
		private String[] T00049_A386OrgCUseEmail ;
		private bool[] T00049_n386OrgCUseEmail ;
		private String[] T00049_A390OrgEstado ;
		private bool[] T00049_n390OrgEstado ;
		private String[] T000410_A382OrgAreNom ;
		private bool[] T000410_n382OrgAreNom ;
		private String[] T000411_A161ACarDes ;
		private String[] T000412_A395OrgJUseNom ;
		private bool[] T000412_n395OrgJUseNom ;
		private String[] T000412_A394OrgJUseApePat ;
		private bool[] T000412_n394OrgJUseApePat ;
		private String[] T000412_A393OrgJUseApeMat ;
		private bool[] T000412_n393OrgJUseApeMat ;
		private String[] T000413_A43OrgCUseCod ;
		private DateTime[] T00043_A391OrgFchIniReg ;
		private bool[] T00043_n391OrgFchIniReg ;
		private String[] T00043_A383OrgCNomC ;
		private bool[] T00043_n383OrgCNomC ;
		private String[] T00043_A392OrgJNomC ;
		private bool[] T00043_n392OrgJNomC ;
		private String[] T00043_A13ACarCod ;
		private bool[] T00043_n13ACarCod ;
		private String[] T00043_A43OrgCUseCod ;
		private String[] T00043_A44OrgJUseCod ;
		private bool[] T00043_n44OrgJUseCod ;
		private long[] T00043_A45OrgAreId ;
		private bool[] T00043_n45OrgAreId ;
		private String[] T000414_A43OrgCUseCod ;
		private String[] T000415_A43OrgCUseCod ;
		private DateTime[] T00042_A391OrgFchIniReg ;
		private bool[] T00042_n391OrgFchIniReg ;
		private String[] T00042_A383OrgCNomC ;
		private bool[] T00042_n383OrgCNomC ;
		private String[] T00042_A392OrgJNomC ;
		private bool[] T00042_n392OrgJNomC ;
		private String[] T00042_A13ACarCod ;
		private bool[] T00042_n13ACarCod ;
		private String[] T00042_A43OrgCUseCod ;
		private String[] T00042_A44OrgJUseCod ;
		private bool[] T00042_n44OrgJUseCod ;
		private long[] T00042_A45OrgAreId ;
		private bool[] T00042_n45OrgAreId ;
		private String[] T000419_A388OrgCUseNom ;
		private bool[] T000419_n388OrgCUseNom ;
		private String[] T000419_A385OrgCUseApePat ;
		private bool[] T000419_n385OrgCUseApePat ;
		private String[] T000419_A384OrgCUseApeMat ;
		private bool[] T000419_n384OrgCUseApeMat ;
		private String[] T000419_A386OrgCUseEmail ;
		private bool[] T000419_n386OrgCUseEmail ;
		private String[] T000419_A390OrgEstado ;
		private bool[] T000419_n390OrgEstado ;
		private String[] T000420_A382OrgAreNom ;
		private bool[] T000420_n382OrgAreNom ;
		private String[] T000421_A161ACarDes ;
		private String[] T000422_A395OrgJUseNom ;
		private bool[] T000422_n395OrgJUseNom ;
		private String[] T000422_A394OrgJUseApePat ;
		private bool[] T000422_n394OrgJUseApePat ;
		private String[] T000422_A393OrgJUseApeMat ;
		private bool[] T000422_n393OrgJUseApeMat ;
		private long[] T000423_A71TABL_ID ;
		private long[] T000423_A122TARE_ID ;
		private long[] T000423_A130TARE_ACT_ID ;
		private long[] T000424_A71TABL_ID ;
		private String[] T000424_A81TABL_PERM_USUARIO ;
		private String[] T000425_A16ProyId ;
		private String[] T000426_A43OrgCUseCod ;
		private long[] T000427_A45OrgAreId ;
		private bool[] T000427_n45OrgAreId ;
		private String[] T000427_A382OrgAreNom ;
		private bool[] T000427_n382OrgAreNom ;
		private String[] T000427_A199AREEST_REG ;
		private bool[] T000427_n199AREEST_REG ;
		private String[] T000428_A13ACarCod ;
		private bool[] T000428_n13ACarCod ;
		private String[] T000428_A161ACarDes ;
		private String[] T000429_A388OrgCUseNom ;
		private bool[] T000429_n388OrgCUseNom ;
		private String[] T000429_A385OrgCUseApePat ;
		private bool[] T000429_n385OrgCUseApePat ;
		private String[] T000429_A384OrgCUseApeMat ;
		private bool[] T000429_n384OrgCUseApeMat ;
		private String[] T000429_A386OrgCUseEmail ;
		private bool[] T000429_n386OrgCUseEmail ;
		private String[] T000429_A390OrgEstado ;
		private bool[] T000429_n390OrgEstado ;
		private String[] T000430_A382OrgAreNom ;
		private bool[] T000430_n382OrgAreNom ;
		private String[] T000431_A161ACarDes ;
		private String[] T000432_A395OrgJUseNom ;
		private bool[] T000432_n395OrgJUseNom ;
		private String[] T000432_A394OrgJUseApePat ;
		private bool[] T000432_n394OrgJUseApePat ;
		private String[] T000432_A393OrgJUseApeMat ;
		private bool[] T000432_n393OrgJUseApeMat ;
		private GXProperties forbiddenHiddens ;
		private bool toggleJsOutput ;
		private IDataStoreProvider pr_afprivado ;
		private GXWebForm Form ;
		private IGxSession AV8WEBSESSION ;
		private GxHttpRequest AV9HttpRequest ;
		/// <summary>
		/// Any nonzero value stops later processing; INITTRN sets it to 1 when a call fails
		/// validation or the component is requested directly.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Set to 1 only in the dyncomponent branch of INITTRN. The 404 check and the skipping of
		/// Draw in webExecute both read it.
		/// </summary>
		private short nDynComponent ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// While zero, webExecute creates the controls and calls initialize before handling the
		/// request.
		/// </summary>
		private short initialized ;
		private short nDraw ;
		private short nDoneStart ;
		private short Gx_BScreen ;
		private short RcdFound4 ;
		private short GX_JID ;
		private short nIsDirty_4 ;
		private int trnEnded ;
		private int edtOrgCUseCod_Enabled ;
		private int imgprompt_43_Visible ;
		private int imgImagec_Visible ;
		private int edtOrgCUseNomC_Enabled ;
		private int edtOrgJUseCod_Enabled ;
		private int imgprompt_44_Visible ;
		private int imgImagej_Visible ;
		private int edtOrgJUseNomC_Enabled ;
		private int edtOrgFchIniReg_Enabled ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_enter_Enabled ;
		private int idxLst ;
		private int gxdynajaxindex ;
		private long Z45OrgAreId ;
		/// <summary>
		/// Carried as a long but exchanged with the client and the area combo as text of up to 10
		/// digits with no decimals.
		/// </summary>
		private long A45OrgAreId ;
		/// <summary>
		/// Empty for a top-level page and set by SetPrefix when embedded; most branches in INITTRN
		/// test its length.
		/// </summary>
		private String sPrefix ;
		private String wcpOGx_mode ;
		private String scmdbuf ;
		/// <summary>
		/// First request parameter after decryption; it selects the INITTRN branch and may be
		/// replaced by the following parameter for event posts.
		/// </summary>
		private String gxfirstwebparm ;
		/// <summary>
		/// Undecrypted copy of the first parameter, restored for plain requests.
		/// </summary>
		private String gxfirstwebparm_bkp ;
		private String sCompPrefix ;
		private String sSFPrefix ;
		/// <summary>
		/// Mode received with the key, either as a URL parameter or through execute.
		/// </summary>
		private String Gx_mode ;
		private String GXKey ;
		private String PreviousTooltip ;
		private String PreviousCaption ;
		private String sXEvt ;
		private String wcpOAV7OrgCUseCod ;
		private String GX_FocusControl ;
		private String edtOrgCUseCod_Internalname ;
		private String dynOrgAreId_Internalname ;
		private String dynACarCod_Internalname ;
		private String divMaintable_Internalname ;
		private String divModal_dialog_Internalname ;
		private String divModal_content_Internalname ;
		private String divModal_header_Internalname ;
		private String lblTxt_cabecera_Internalname ;
		private String lblTxt_cabecera_Caption ;
		private String lblTxt_cabecera_Jsonclick ;
		private String divModal_body_Internalname ;
		private String divTable1_Internalname ;
		private String sStyleString ;
		private String tblTable2_Internalname ;
		private String lblTextblock1_Internalname ;
		private String lblTextblock1_Jsonclick ;
		private String TempTags ;
		private String edtOrgCUseCod_Jsonclick ;
		private String ClassString ;
		private String StyleString ;
		private String sImgUrl ;
		private String imgprompt_43_Internalname ;
		private String imgprompt_43_Link ;
		private String imgImagec_Internalname ;
		private String imgImagec_Jsonclick ;
		private String edtOrgCUseNomC_Internalname ;
		private String edtOrgCUseNomC_Jsonclick ;
		private String dynOrgAreId_Jsonclick ;
		private String dynACarCod_Jsonclick ;
		private String tblTable3_Internalname ;
		private String lblTextblock2_Internalname ;
		private String lblTextblock2_Jsonclick ;
		private String edtOrgJUseCod_Internalname ;
		private String edtOrgJUseCod_Jsonclick ;
		private String imgprompt_44_Internalname ;
		private String imgprompt_44_Link ;
		private String imgImagej_Internalname ;
		private String imgImagej_Jsonclick ;
		private String edtOrgJUseNomC_Internalname ;
		private String edtOrgJUseNomC_Jsonclick ;
		private String edtOrgFchIniReg_Internalname ;
		private String edtOrgFchIniReg_Jsonclick ;
		private String divModal_footer_Internalname ;
		private String bttBtn_cancel_Internalname ;
		private String bttBtn_cancel_Jsonclick ;
		private String bttBtn_enter_Internalname ;
		private String bttBtn_enter_Jsonclick ;
		private String lblTxt_script_Internalname ;
		private String lblTxt_script_Caption ;
		private String lblTxt_script_Jsonclick ;
		private String lblTxt_html_Internalname ;
		private String lblTxt_html_Caption ;
		private String lblTxt_html_Jsonclick ;
		private DateTime Z391OrgFchIniReg ;
		private DateTime A391OrgFchIniReg ;
		private DateTime Gx_date ;
		private DateTime i391OrgFchIniReg ;
		/// <summary>
		/// Set to false whenever the area id is assigned from the request or the combo, marking it
		/// non-null; the other n flags follow the same rule for their attributes.
		/// </summary>
		private bool entryPointCalled ;
		private bool n45OrgAreId ;
		private bool n13ACarCod ;
		private bool n44OrgJUseCod ;
		private bool wbErr ;
		private bool n391OrgFchIniReg ;
		private bool n383OrgCNomC ;
		private bool n392OrgJNomC ;
		private bool n388OrgCUseNom ;
		private bool n385OrgCUseApePat ;
		private bool n384OrgCUseApeMat ;
		private bool n395OrgJUseNom ;
		private bool n394OrgJUseApePat ;
		private bool n393OrgJUseApeMat ;
		private bool n386OrgCUseEmail ;
		private bool n390OrgEstado ;
		private bool n382OrgAreNom ;
		private bool Gx_longc ;
		private bool gxdyncontrolsrefreshing ;
		/// <summary>
		/// Record code received from the caller or URL, kept apart from A43OrgCUseCod, which the
		/// gxLoad_15 branch fills.
		/// </summary>
		private String AV7OrgCUseCod ;
		private String Z43OrgCUseCod ;
		private String Z383OrgCNomC ;
		private String Z392OrgJNomC ;
		private String Z13ACarCod ;
		private String Z44OrgJUseCod ;
		private String A43OrgCUseCod ;
		private String A13ACarCod ;
		private String A44OrgJUseCod ;
		private String A389OrgCUseNomC ;
		private String A396OrgJUseNomC ;
		private String A383OrgCNomC ;
		private String A392OrgJNomC ;
		private String A387OrgCUseIniciales ;
		private String A161ACarDes ;
		private String A388OrgCUseNom ;
		private String A385OrgCUseApePat ;
		private String A384OrgCUseApeMat ;
		private String A395OrgJUseNom ;
		private String A394OrgJUseApePat ;
		private String A393OrgJUseApeMat ;
		private String A386OrgCUseEmail ;
		private String A390OrgEstado ;
		private String A382OrgAreNom ;
		private String AV10AActDes ;
		private String AV11AActUsu ;
		private String AV12AActUsuNom ;
		private String AV16Pgmname ;
		private String AV15Pgmdesc ;
		private String hsh ;
		private String sMode4 ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String Z382OrgAreNom ;
		private String Z161ACarDes ;
		private String Z387OrgCUseIniciales ;
		private String Z389OrgCUseNomC ;
		private String Z396OrgJUseNomC ;
		private String Z388OrgCUseNom ;
		private String Z385OrgCUseApePat ;
		private String Z384OrgCUseApeMat ;
		private String Z386OrgCUseEmail ;
		private String Z390OrgEstado ;
		private String Z395OrgJUseNom ;
		private String Z394OrgJUseApePat ;
		private String Z393OrgJUseApeMat ;
		private String sDynURL ;
		private String FormProcess ;
		private String bodyStyle ;
		private String sCtrlAV7OrgCUseCod ;
		private String sCtrlGx_mode ;
		private String gxwrpcisep ;
		private GeneXus.Utils.GxStringCollection gxdynajaxctrlcodr ;
		private GeneXus.Utils.GxStringCollection gxdynajaxctrldescr ;
		private GeneXus.Data.IGxDataStore dsAFPrivado ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
	}

}
