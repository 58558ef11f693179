/*
 * Implements the lifecycle, dropdown loading and server-side field checks of the colaborador web
 * component, a form editing one record keyed by a code, with an area, a position and a second
 * person's code as related fields. componentprepare, componentprocess and componentdraw carry the
 * component's parameters between requests through prefixed hidden fields, which WCParametersSet
 * writes and WCParametersGet reads back. The two dropdowns share one pair of code and description
 * lists that the data methods fill from database cursors. Those lists are then written either as
 * array text for client requests or as control items. The Valid_ methods look up related rows,
 * report a missing match through GX_msglist, recompute derived name fields and push every changed
 * attribute to the client with AssignAttri.
 */
#pragma warning disable 168
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 8032
namespace GeneXus.Programs
{
	using GeneXus.Db;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Http;
	using GeneXus.Http.Client;
	using GeneXus.Reorg;
	using System;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using GeneXus.XML;
	using GeneXus.Security;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.WebControls;

	public partial class colaborador : GeneXus.Http.GXWebComponent
	{
		/// <summary>
		/// Resets every non-key attribute to an empty string or zero and sends each one to the
		/// client. The start date is the exception and takes Gx_date. The Z copies are returned to
		/// their empty baseline as well.
		/// </summary>
		protected void InitializeNonKey044( )
		{
			A396OrgJUseNomC = "";
			AssignAttri(sPrefix, false, "A396OrgJUseNomC", A396OrgJUseNomC);
			A387OrgCUseIniciales = "";
			AssignAttri(sPrefix, false, "A387OrgCUseIniciales", A387OrgCUseIniciales);
			A389OrgCUseNomC = "";
			AssignAttri(sPrefix, false, "A389OrgCUseNomC", A389OrgCUseNomC);
			A388OrgCUseNom = "";
			n388OrgCUseNom = false;
			AssignAttri(sPrefix, false, "A388OrgCUseNom", A388OrgCUseNom);
			A385OrgCUseApePat = "";
			n385OrgCUseApePat = false;
			AssignAttri(sPrefix, false, "A385OrgCUseApePat", A385OrgCUseApePat);
			A384OrgCUseApeMat = "";
			n384OrgCUseApeMat = false;
			AssignAttri(sPrefix, false, "A384OrgCUseApeMat", A384OrgCUseApeMat);
			A386OrgCUseEmail = "";
			n386OrgCUseEmail = false;
			AssignAttri(sPrefix, false, "A386OrgCUseEmail", A386OrgCUseEmail);
			A390OrgEstado = "";
			n390OrgEstado = false;
			AssignAttri(sPrefix, false, "A390OrgEstado", A390OrgEstado);
			A45OrgAreId = 0;
			n45OrgAreId = false;
			AssignAttri(sPrefix, false, "A45OrgAreId", StringUtil.LTrimStr( (decimal)(A45OrgAreId), 10, 0));
			// Recomputes the null flag from the value just set, so a zero area id is flagged as
			// null rather than as a real area 0.
			n45OrgAreId = (0==A45OrgAreId);
			A382OrgAreNom = "";
			n382OrgAreNom = false;
			AssignAttri(sPrefix, false, "A382OrgAreNom", A382OrgAreNom);
			A13ACarCod = "";
			n13ACarCod = false;
			AssignAttri(sPrefix, false, "A13ACarCod", A13ACarCod);
			// Blank after right-trim means null, so the cleared position code is flagged as null
			// just as the area id is above.
			n13ACarCod = String.IsNullOrEmpty(StringUtil.RTrim( A13ACarCod));
			A161ACarDes = "";
			AssignAttri(sPrefix, false, "A161ACarDes", A161ACarDes);
			A44OrgJUseCod = "";
			n44OrgJUseCod = false;
			AssignAttri(sPrefix, false, "A44OrgJUseCod", A44OrgJUseCod);
			n44OrgJUseCod = String.IsNullOrEmpty(StringUtil.RTrim( A44OrgJUseCod));
			A395OrgJUseNom = "";
			n395OrgJUseNom = false;
			AssignAttri(sPrefix, false, "A395OrgJUseNom", A395OrgJUseNom);
			A394OrgJUseApePat = "";
			n394OrgJUseApePat = false;
			AssignAttri(sPrefix, false, "A394OrgJUseApePat", A394OrgJUseApePat);
			A393OrgJUseApeMat = "";
			n393OrgJUseApeMat = false;
			AssignAttri(sPrefix, false, "A393OrgJUseApeMat", A393OrgJUseApeMat);
			A383OrgCNomC = "";
			n383OrgCNomC = false;
			AssignAttri(sPrefix, false, "A383OrgCNomC", A383OrgCNomC);
			A392OrgJNomC = "";
			n392OrgJNomC = false;
			AssignAttri(sPrefix, false, "A392OrgJNomC", A392OrgJNomC);
			// Unlike the other fields, the start date is never blank after a reset; it takes the
			// current date held in Gx_date.
			A391OrgFchIniReg = Gx_date;
			n391OrgFchIniReg = false;
			AssignAttri(sPrefix, false, "A391OrgFchIniReg", context.localUtil.Format(A391OrgFchIniReg, "99/99/9999"));
			Z391OrgFchIniReg = DateTime.MinValue;
			Z383OrgCNomC = "";
			Z392OrgJNomC = "";
			Z13ACarCod = "";
			Z44OrgJUseCod = "";
			Z45OrgAreId = 0;
		}

		/// <summary>
		/// Clears the key code first and then delegates to InitializeNonKey044, so a full reset
		/// leaves no attribute holding a value from the previous record.
		/// </summary>
		protected void InitAll044( )
		{
			A43OrgCUseCod = "";
			AssignAttri(sPrefix, false, "A43OrgCUseCod", A43OrgCUseCod);
			InitializeNonKey044( ) ;
		}

		/// <summary>
		/// Restores the start date from the value held in i391OrgFchIniReg and flags it as not null
		/// before sending it to the client.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A391OrgFchIniReg = i391OrgFchIniReg;
			n391OrgFchIniReg = false;
			AssignAttri(sPrefix, false, "A391OrgFchIniReg", context.localUtil.Format(A391OrgFchIniReg, "99/99/9999"));
		}

		/// <summary>
		/// Stops early once IsUrlCreated is true; otherwise it stores the names of the controls
		/// bound to the code and mode parameters (positions 0 and 1), which WCParametersSet later
		/// writes into the _CTRL hidden fields.
		/// </summary>
		public override void componentbind( Object [] obj )
		{
			if ( IsUrlCreated( ) ) return ;
			sCtrlAV7OrgCUseCod = (String)getParm(obj,0);
			sCtrlGx_mode = (String)getParm(obj,1);
		}

		/// <summary>
		/// The control internal names are built from sPrefix, so properties are rebuilt only when
		/// the combined prefix is non-empty; the parameters are then reloaded from the request.
		/// </summary>
		public override void componentrestorestate( String sPPrefix ,
													 String sPSFPrefix )
		{
			sPrefix = sPPrefix+sPSFPrefix;
			if ( StringUtil.Len( sPrefix) != 0 )
			{
				initialize_properties( ) ;
			}
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Expects obj in this order: component prefix, subfile prefix, record code, mode.
		/// createObjects and initialize run only before the first start (nDoneStart is 0).
		/// </summary>
		public override void componentprepare( Object [] obj )
		{
			if ( nDoneStart == 0 )
			{
				createObjects();
				initialize();
			}
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "colaborador", GetJustCreated( ));
			// A full environment and transaction setup happens only on the first start of a
			// non-dynamic component; otherwise only the prefixed control names and dropdown names
			// are restored.
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITENV();
				INITTRN();
			}
			else
			{
				init_default_properties( ) ;
				init_web_controls( ) ;
			}
			// On a POST back to an existing component, the parameters come from the hidden fields
			// rather than from obj, whose positions 2 and 3 are used only when the component is
			// new or not posting.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ))
			{
				WCParametersGet( ) ;
			}
			else
			{
				AV7OrgCUseCod = (String)getParm(obj,2);
				AssignAttri(sPrefix, false, "AV7OrgCUseCod", AV7OrgCUseCod);
				Gx_mode = (String)getParm(obj,3);
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			// The wcpO fields hold the parameter values posted back from the previous render.
			wcpOAV7OrgCUseCod = cgiGet( sPrefix+"wcpOAV7OrgCUseCod");
			wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
			if ( ! GetJustCreated( ) )
			{
				// A changed parameter marks the component as just created so it starts over; for
				// example, mode "UPD" last time and "DSP" now triggers setjustcreated.
				if ( ( StringUtil.StrCmp(AV7OrgCUseCod, wcpOAV7OrgCUseCod) != 0 ) || ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) )
				{
					setjustcreated();
				}
			}
			// Keeps the current values for the next request's comparison, and must run after that
			// comparison.
			wcpOAV7OrgCUseCod = AV7OrgCUseCod;
			wcpOGx_mode = Gx_mode;
		}

		/// <summary>
		/// For each parameter, a non-empty _CTRL hidden field names another request field to read
		/// the value from, and that value is pushed to the client. Otherwise the value comes from
		/// the _PARM hidden field. For example, if AV7OrgCUseCod_CTRL holds "X", the code is read
		/// from field "X".
		/// </summary>
		protected void WCParametersGet( )
		{
			sCtrlAV7OrgCUseCod = cgiGet( sPrefix+"AV7OrgCUseCod_CTRL");
			if ( StringUtil.Len( sCtrlAV7OrgCUseCod) > 0 )
			{
				AV7OrgCUseCod = cgiGet( sCtrlAV7OrgCUseCod);
				AssignAttri(sPrefix, false, "AV7OrgCUseCod", AV7OrgCUseCod);
			}
			else
			{
				AV7OrgCUseCod = cgiGet( sPrefix+"AV7OrgCUseCod_PARM");
			}
			sCtrlGx_mode = cgiGet( sPrefix+"Gx_mode_CTRL");
			if ( StringUtil.Len( sCtrlGx_mode) > 0 )
			{
				Gx_mode = cgiGet( sCtrlGx_mode);
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			else
			{
				Gx_mode = cgiGet( sPrefix+"Gx_mode_PARM");
			}
		}

		/// <summary>
		/// Swaps the context message list for the component's own LclMsgLst and restores BackMsgLst
		/// at the end, so this component's messages are saved under its prefix without mixing with
		/// the page's list. Only in full Ajax mode does it run UserMain before Process and draw
		/// afterwards.
		/// </summary>
		public override void componentprocess( String sPPrefix ,
											   String sPSFPrefix ,
											   String sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITENV();
			INITTRN();
			nDraw = 0;
			sEvt = sCompEvt;
			if ( isFullAjaxMode( ) )
			{
				UserMain( ) ;
			}
			else
			{
				WCParametersGet( ) ;
			}
			Process( ) ;
			if ( isFullAjaxMode( ) )
			{
				componentdraw( ) ;
			}
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Runs WCStart only if the component has not started yet (nDoneStart is 0).
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// Sets nDraw to 1 and runs UserMain inside the same message-list swap that
		/// componentprocess and componentdraw use.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			UserMain( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Counterpart of WCParametersGet: it always writes both _PARM hidden fields and writes a
		/// _CTRL field only when its control name is non-blank after right-trim, so a later
		/// post-back takes the _PARM branch when no control is bound.
		/// </summary>
		protected void WCParametersSet( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV7OrgCUseCod_PARM", AV7OrgCUseCod);
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV7OrgCUseCod)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV7OrgCUseCod_CTRL", StringUtil.RTrim( sCtrlAV7OrgCUseCod));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_PARM", StringUtil.RTrim( Gx_mode));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlGx_mode)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_CTRL", StringUtil.RTrim( sCtrlGx_mode));
			}
		}

		/// <summary>
		/// Starts the component first if needed, then writes the parameter hidden fields before
		/// Draw so they are part of the rendered output.
		/// </summary>
		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			Draw();
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Substring is 1-based here, so a leading "&amp;" is dropped: "&amp;OrgCUseCod" becomes
		/// "OrgCUseCod" and is read from request field sPrefix + "vORGCUSECOD".
		/// </summary>
		public override String getstring( String sGXControl )
		{
			String sControlName ;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sControlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sControlName = sGXControl;
			}
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sControlName)) ;
		}

		public override void componentjscripts( )
		{
			include_jscripts( ) ;
		}

		public override void componentthemes( )
		{
			define_styles( ) ;
		}

		/// <summary>
		/// For SPA requests, output is enabled while the form's script sources are registered, in a
		/// 1-based loop over Form.Jscriptsrc. It is turned off again afterwards only if it was off
		/// before.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
				enableOutput();
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20208610334052", true, true);
				idxLst = idxLst+1;
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
					disableOutput();
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("colaborador.js", "?20208610334053", false, true);
		}

		/// <summary>
		/// Prefixing every internal name with sPrefix gives each instance of the component on one
		/// page its own control ids.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxt_cabecera_Internalname = sPrefix+"TXT_CABECERA";
			divModal_header_Internalname = sPrefix+"MODAL_HEADER";
			lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";
			edtOrgCUseCod_Internalname = sPrefix+"ORGCUSECOD";
			imgImagec_Internalname = sPrefix+"IMAGEC";
			tblTable2_Internalname = sPrefix+"TABLE2";
			edtOrgCUseNomC_Internalname = sPrefix+"ORGCUSENOMC";
			dynOrgAreId_Internalname = sPrefix+"ORGAREID";
			dynACarCod_Internalname = sPrefix+"ACARCOD";
			lblTextblock2_Internalname = sPrefix+"TEXTBLOCK2";
			edtOrgJUseCod_Internalname = sPrefix+"ORGJUSECOD";
			imgImagej_Internalname = sPrefix+"IMAGEJ";
			tblTable3_Internalname = sPrefix+"TABLE3";
			edtOrgJUseNomC_Internalname = sPrefix+"ORGJUSENOMC";
			edtOrgFchIniReg_Internalname = sPrefix+"ORGFCHINIREG";
			divTable1_Internalname = sPrefix+"TABLE1";
			divModal_body_Internalname = sPrefix+"MODAL_BODY";
			bttBtn_cancel_Internalname = sPrefix+"BTN_CANCEL";
			bttBtn_enter_Internalname = sPrefix+"BTN_ENTER";
			divModal_footer_Internalname = sPrefix+"MODAL_FOOTER";
			divModal_content_Internalname = sPrefix+"MODAL_CONTENT";
			divModal_dialog_Internalname = sPrefix+"MODAL_DIALOG";
			lblTxt_script_Internalname = sPrefix+"TXT_SCRIPT";
			lblTxt_html_Internalname = sPrefix+"TXT_HTML";
			divMaintable_Internalname = sPrefix+"MAINTABLE";
			Form.Internalname = sPrefix+"FORM";
			imgprompt_43_Internalname = sPrefix+"PROMPT_43";
			imgprompt_44_Internalname = sPrefix+"PROMPT_44";
		}

		/// <summary>
		/// The default theme is set only for a top-level instance (empty prefix), and JS output is
		/// suppressed during setup for a top-level SPA request. The two full-name fields start
		/// disabled (Enabled 0) because the Valid_ methods compute them.
		/// </summary>
		public override void initialize_properties( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("TemaAdminLTE");
			}
			if ( ( StringUtil.Len( sPrefix) == 0 ) && context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties( ) ;
			lblTxt_html_Caption = "txt_html";
			lblTxt_script_Caption = "txt_script";
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			bttBtn_cancel_Visible = 1;
			edtOrgFchIniReg_Jsonclick = "";
			edtOrgFchIniReg_Enabled = 1;
			edtOrgJUseNomC_Jsonclick = "";
			edtOrgJUseNomC_Enabled = 0;
			imgImagej_Visible = 1;
			imgprompt_44_Visible = 1;
			imgprompt_44_Link = "";
			edtOrgJUseCod_Jsonclick = "";
			edtOrgJUseCod_Enabled = 1;
			dynACarCod_Jsonclick = "";
			dynACarCod.Enabled = 1;
			dynOrgAreId_Jsonclick = "";
			dynOrgAreId.Enabled = 1;
			edtOrgCUseNomC_Jsonclick = "";
			edtOrgCUseNomC_Enabled = 0;
			imgImagec_Visible = 1;
			imgprompt_43_Visible = 1;
			imgprompt_43_Link = "";
			edtOrgCUseCod_Jsonclick = "";
			edtOrgCUseCod_Enabled = 1;
			lblTxt_cabecera_Caption = "txt_Cabecera";
			if ( ( StringUtil.Len( sPrefix) == 0 ) && context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Writes the area list as text: "[[", then one {"c":code,"d":description} entry per list
		/// item, "]" and a closing "]". After each entry, gxwrpcisep is set to a comma. The
		/// no-store header is added only for non-Ajax requests.
		/// </summary>
		protected void GXDLAORGAREID044( ) {
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[");
			GXDLAORGAREID_data044( ) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((String)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((String)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
				gxdynajaxindex = gxdynajaxindex+1;
				gxwrpcisep = ",";
			}
			AddString( "]");
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101");
			}
			AddString( "]");
		}

		/// <summary>
		/// Rebuilds the area dropdown from the shared lists. Existing items are kept only during an
		/// Ajax refresh of dynamic controls, and each code is parsed to a long and reformatted, so
		/// "5" stays "5".
		/// </summary>
		protected void GXAORGAREID_html044( )
		{
			long gxdynajaxvalue;
			GXDLAORGAREID_data044( ) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynOrgAreId.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				gxdynajaxvalue = (long)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
				dynOrgAreId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 10, 0)), ((String)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = gxdynajaxindex+1;
			}
		}

		/// <summary>
		/// The code and description lists are shared with the position dropdown, so they are
		/// cleared before filling. The first entry is a placeholder with code "0", and cursor 25
		/// then adds rows until its status reads 101.
		/// </summary>
		protected void GXDLAORGAREID_data044( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
			gxdynajaxctrldescr.Add("[--Seleccionar--]");
			/* Using cursor T000427 */
			pr_default.execute(25);
			while ( (pr_default.getStatus(25) != 101) )
			{
				// NToC formats the id with up to 10 digits, and LTrim removes the leading padding
				// so codes match the placeholder's unpadded form.
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T000427_A45OrgAreId[0]), 10, 0, ".", "")));
				gxdynajaxctrldescr.Add(T000427_A382OrgAreNom[0]);
				pr_default.readNext(25);
			}
			pr_default.close(25);
		}

		/// <summary>
		/// Same text layout as GXDLAORGAREID044, built from the position list instead.
		/// </summary>
		protected void GXDLAACARCOD044( ) {
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[");
			GXDLAACARCOD_data044( ) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((String)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((String)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
				gxdynajaxindex = gxdynajaxindex+1;
				gxwrpcisep = ",";
			}
			AddString( "]");
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101");
			}
			AddString( "]");
		}

		/// <summary>
		/// Unlike the area dropdown, position codes are added as strings without numeric parsing.
		/// </summary>
		protected void GXAACARCOD_html044( )
		{
			String gxdynajaxvalue;
			GXDLAACARCOD_data044( ) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynACarCod.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				gxdynajaxvalue = ((String)gxdynajaxctrlcodr.Item(gxdynajaxindex));
				dynACarCod.addItem(gxdynajaxvalue, ((String)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = gxdynajaxindex+1;
			}
		}

		/// <summary>
		/// The placeholder code is the empty string, which Valid_Acarcod accepts without a "not
		/// found" message; cursor 26 supplies the remaining rows.
		/// </summary>
		protected void GXDLAACARCOD_data044( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			gxdynajaxctrlcodr.Add("");
			gxdynajaxctrldescr.Add("[--SELECCIONAR--]");
			/* Using cursor T000428 */
			pr_default.execute(26);
			while ( (pr_default.getStatus(26) != 101) )
			{
				gxdynajaxctrlcodr.Add(T000428_A13ACarCod[0]);
				gxdynajaxctrldescr.Add(T000428_A161ACarDes[0]);
				pr_default.readNext(26);
			}
			pr_default.close(26);
		}

		/// <summary>
		/// Restores only the dropdown names and web tags, which is what componentprepare needs on
		/// the non-first path.
		/// </summary>
		protected void init_web_controls( )
		{
			dynOrgAreId.Name = "ORGAREID";
			dynOrgAreId.WebTags = "";
			dynACarCod.Name = "ACARCOD";
			dynACarCod.WebTags = "";
		}

		/// <summary>
		/// Each mode check compares Gx_mode exactly with one string, so any other value, blank
		/// included, makes all four return false.
		/// </summary>
		protected bool IsIns( )
		{
			if (StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				return false ;
			}
			return true  ;
		}

		protected bool IsDlt( )
		{
			if (StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
			{
				return false ;
			}
			return true  ;
		}

		protected bool IsUpd( )
		{
			if (StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
			{
				return false ;
			}
			return true  ;
		}

		protected bool IsDsp( )
		{
			if (StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
			{
				return false ;
			}
			return true  ;
		}

		/// <summary>
		/// Reads both dropdowns into their attributes first, then looks up the record by
		/// A43OrgCUseCod with cursor 27. On status 101 it adds a message, sets AnyError and moves
		/// focus to the code field. Initials take the first letter of the name and of the first
		/// surname: "Ana", "Perez", "Ruiz" give "AP" and "Ana Perez Ruiz". An empty part still
		/// leaves its space, as in "Ana Perez ".
		/// </summary>
		public void Valid_Orgcusecod( )
		{
			n388OrgCUseNom = false;
			n385OrgCUseApePat = false;
			n384OrgCUseApeMat = false;
			// The area dropdown value is text, so it is parsed to a number; the "0" placeholder
			// becomes 0.
			A45OrgAreId = (long)(NumberUtil.Val( dynOrgAreId.CurrentValue, "."));
			n45OrgAreId = false;
			A13ACarCod = dynACarCod.CurrentValue;
			n13ACarCod = false;
			n386OrgCUseEmail = false;
			n390OrgEstado = false;
			/* Using cursor T000429 */
			pr_default.execute(27, new Object[] {A43OrgCUseCod});
			if ( (pr_default.getStatus(27) == 101) )
			{
				GX_msglist.addItem("No existe 'Colaborador'.", "ForeignKeyNotFound", 1, "ORGCUSECOD");
				AnyError = 1;
				GX_FocusControl = edtOrgCUseCod_Internalname;
			}
			A388OrgCUseNom = T000429_A388OrgCUseNom[0];
			n388OrgCUseNom = T000429_n388OrgCUseNom[0];
			A385OrgCUseApePat = T000429_A385OrgCUseApePat[0];
			n385OrgCUseApePat = T000429_n385OrgCUseApePat[0];
			A384OrgCUseApeMat = T000429_A384OrgCUseApeMat[0];
			n384OrgCUseApeMat = T000429_n384OrgCUseApeMat[0];
			A386OrgCUseEmail = T000429_A386OrgCUseEmail[0];
			n386OrgCUseEmail = T000429_n386OrgCUseEmail[0];
			A390OrgEstado = T000429_A390OrgEstado[0];
			n390OrgEstado = T000429_n390OrgEstado[0];
			pr_default.close(27);
			A387OrgCUseIniciales = StringUtil.Substring( A388OrgCUseNom, 1, 1) + StringUtil.Substring( A385OrgCUseApePat, 1, 1);
			A389OrgCUseNomC = StringUtil.Trim( A388OrgCUseNom) + " " + StringUtil.Trim( A385OrgCUseApePat) + " " + StringUtil.Trim( A384OrgCUseApeMat);
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "A388OrgCUseNom", StringUtil.RTrim( A388OrgCUseNom));
			AssignAttri(sPrefix, false, "A385OrgCUseApePat", StringUtil.RTrim( A385OrgCUseApePat));
			AssignAttri(sPrefix, false, "A384OrgCUseApeMat", StringUtil.RTrim( A384OrgCUseApeMat));
			AssignAttri(sPrefix, false, "A386OrgCUseEmail", StringUtil.RTrim( A386OrgCUseEmail));
			AssignAttri(sPrefix, false, "A390OrgEstado", StringUtil.RTrim( A390OrgEstado));
			AssignAttri(sPrefix, false, "A387OrgCUseIniciales", A387OrgCUseIniciales);
			AssignAttri(sPrefix, false, "A389OrgCUseNomC", A389OrgCUseNomC);
		}

		/// <summary>
		/// Cursor 28 receives the null flag and the id. A missing row is reported only for a
		/// non-zero id, so the "0" placeholder counts as no area and produces no message.
		/// </summary>
		public void Valid_Orgareid( )
		{
			A45OrgAreId = (long)(NumberUtil.Val( dynOrgAreId.CurrentValue, "."));
			n45OrgAreId = false;
			A13ACarCod = dynACarCod.CurrentValue;
			n13ACarCod = false;
			n382OrgAreNom = false;
			/* Using cursor T000430 */
			pr_default.execute(28, new Object[] {n45OrgAreId, A45OrgAreId});
			if ( (pr_default.getStatus(28) == 101) )
			{
				if ( ! ( (0==A45OrgAreId) ) )
				{
					GX_msglist.addItem("No existe 'Area'.", "ForeignKeyNotFound", 1, "ORGAREID");
					AnyError = 1;
					GX_FocusControl = dynOrgAreId_Internalname;
				}
			}
			A382OrgAreNom = T000430_A382OrgAreNom[0];
			n382OrgAreNom = T000430_n382OrgAreNom[0];
			pr_default.close(28);
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "A382OrgAreNom", A382OrgAreNom);
		}

		/// <summary>
		/// Looks up the position with cursor 29. A blank code produces no error, matching the empty
		/// placeholder entry, and the description is copied to the client afterwards.
		/// </summary>
		public void Valid_Acarcod( )
		{
			A45OrgAreId = (long)(NumberUtil.Val( dynOrgAreId.CurrentValue, "."));
			n45OrgAreId = false;
			A13ACarCod = dynACarCod.CurrentValue;
			n13ACarCod = false;
			/* Using cursor T000431 */
			pr_default.execute(29, new Object[] {n13ACarCod, A13ACarCod});
			if ( (pr_default.getStatus(29) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A13ACarCod)) ) )
				{
					GX_msglist.addItem("No existe 'Cargos'.", "ForeignKeyNotFound", 1, "ACARCOD");
					AnyError = 1;
					GX_FocusControl = dynACarCod_Internalname;
				}
			}
			A161ACarDes = T000431_A161ACarDes[0];
			pr_default.close(29);
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "A161ACarDes", A161ACarDes);
		}

		/// <summary>
		/// Looks up the second person by A44OrgJUseCod with cursor 30, accepting a blank code
		/// without a message. The name is built by trimming each part and joining the parts with
		/// single spaces, as Valid_Orgcusecod does for the record's own name.
		/// </summary>
		public void Valid_Orgjusecod( )
		{
			n44OrgJUseCod = false;
			n395OrgJUseNom = false;
			n394OrgJUseApePat = false;
			n393OrgJUseApeMat = false;
			A45OrgAreId = (long)(NumberUtil.Val( dynOrgAreId.CurrentValue, "."));
			n45OrgAreId = false;
			A13ACarCod = dynACarCod.CurrentValue;
			n13ACarCod = false;
			/* Using cursor T000432 */
			pr_default.execute(30, new Object[] {n44OrgJUseCod, A44OrgJUseCod});
			if ( (pr_default.getStatus(30) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A44OrgJUseCod)) ) )
				{
					GX_msglist.addItem("No existe 'Jefe'.", "ForeignKeyNotFound", 1, "ORGJUSECOD");
					AnyError = 1;
					GX_FocusControl = edtOrgJUseCod_Internalname;
				}
			}
			A395OrgJUseNom = T000432_A395OrgJUseNom[0];
			n395OrgJUseNom = T000432_n395OrgJUseNom[0];
			A394OrgJUseApePat = T000432_A394OrgJUseApePat[0];
			n394OrgJUseApePat = T000432_n394OrgJUseApePat[0];
			A393OrgJUseApeMat = T000432_A393OrgJUseApeMat[0];
			n393OrgJUseApeMat = T000432_n393OrgJUseApeMat[0];
			pr_default.close(30);
			A396OrgJUseNomC = StringUtil.Trim( A395OrgJUseNom) + " " + StringUtil.Trim( A394OrgJUseApePat) + " " + StringUtil.Trim( A393OrgJUseApeMat);
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "A395OrgJUseNom", StringUtil.RTrim( A395OrgJUseNom));
			AssignAttri(sPrefix, false, "A394OrgJUseApePat", StringUtil.RTrim( A394OrgJUseApePat));
			AssignAttri(sPrefix, false, "A393OrgJUseApeMat", StringUtil.RTrim( A393OrgJUseApeMat));
			AssignAttri(sPrefix, false, "A396OrgJUseNomC", A396OrgJUseNomC);
		}

		/// <summary>
		/// Returning true lets the framework route Ajax events to this component.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true ;
		}

	}

}
