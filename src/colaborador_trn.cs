/*
 * Drives the Colaborador add, modify, delete and view form. Process reads a POST into two sets of
 * fields: the Z fields hold the values as they were first loaded, and the A fields hold the edited
 * values with their n null flags. Process then dispatches the event. Other requests initialise a
 * new record or load one by key. Insert044, Update044 and delete run checks that set AnyError, and
 * then the cursor from colaborador__default. EndLevel044 commits, or rolls back when an error was
 * recorded. A commit sets trnEnded, so that AfterTrn writes one audit entry through
 * aobtenernombreusuario and aregistraractividad and closes the modal.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class colaborador : GXWebComponent {
      /// <summary>
      /// GetMethod with only a name finds public methods, so a name that matches none is ignored
      /// and sends nothing. A found method is invoked with no arguments, and the JSON response is
      /// appended afterwards.
      /// </summary>
      protected void dyncall( String MethodName )
      {
         System.Reflection.MethodInfo method = this.GetType().GetMethod( MethodName);
         if ( method != null )
         {
            method.Invoke( this, null);
            AddString( context.getJSONResponse( )) ;
         }
      }

      /// <summary>
      /// Disabling the buttons and setting enabled states comes before Process, so display mode
      /// already has Confirmar off when events are handled.
      /// </summary>
      protected void UserMain( )
      {
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void Process( )
      {
         // On a POST, the hidden Z fields give back the values that were current when the record
         // was loaded. CheckOptimisticConcurrency044 later compares them with the database.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z43OrgCUseCod = cgiGet( sPrefix+"Z43OrgCUseCod");
            // Parsed with the same format code that the date check below uses for the visible
            // field.
            Z391OrgFchIniReg = context.localUtil.CToD( cgiGet( sPrefix+"Z391OrgFchIniReg"), 2);
            Z383OrgCNomC = cgiGet( sPrefix+"Z383OrgCNomC");
            Z392OrgJNomC = cgiGet( sPrefix+"Z392OrgJNomC");
            Z13ACarCod = cgiGet( sPrefix+"Z13ACarCod");
            Z44OrgJUseCod = cgiGet( sPrefix+"Z44OrgJUseCod");
            Z45OrgAreId = (long)(NumberUtil.Val( cgiGet( sPrefix+"Z45OrgAreId"), "."));
            // The names come from hidden fields, and their null flags are cleared, so they are
            // written as values, even empty ones.
            A383OrgCNomC = cgiGet( sPrefix+"ORGCNOMC");
            n383OrgCNomC = false;
            A392OrgJNomC = cgiGet( sPrefix+"ORGJNOMC");
            n392OrgJNomC = false;
            /* Read variables values. */
            A43OrgCUseCod = cgiGet( edtOrgCUseCod_Internalname);
            dynOrgAreId.CurrentValue = cgiGet( dynOrgAreId_Internalname);
            A45OrgAreId = (long)(NumberUtil.Val( cgiGet( dynOrgAreId_Internalname), "."));
            // An area id that parses to 0 is treated as null. Example: with no area chosen,
            // n45OrgAreId becomes true and the insert writes NULL for OrgAreId.
            n45OrgAreId = (0==A45OrgAreId);
            dynACarCod.CurrentValue = cgiGet( dynACarCod_Internalname);
            A13ACarCod = cgiGet( dynACarCod_Internalname);
            // A cargo code that is empty or only blanks is treated as null. The boss code below
            // follows the same rule.
            n13ACarCod = String.IsNullOrEmpty(StringUtil.RTrim( A13ACarCod));
            A44OrgJUseCod = cgiGet( edtOrgJUseCod_Internalname);
            n44OrgJUseCod = String.IsNullOrEmpty(StringUtil.RTrim( A44OrgJUseCod));
            // A result of 0 means the text is not a valid date. The error is recorded and focus
            // moves to the field, but the value is still parsed below.
            if ( context.localUtil.VCDate( cgiGet( edtOrgFchIniReg_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new Object[] {"Fecha de Inicio de Registro"}), 1, "ORGFCHINIREG");
               AnyError = 1;
               GX_FocusControl = edtOrgFchIniReg_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
            }
            A391OrgFchIniReg = context.localUtil.CToD( cgiGet( edtOrgFchIniReg_Internalname), 2);
            // An unparsed date gives DateTime.MinValue, and that value is stored as NULL.
            n391OrgFchIniReg = (DateTime.MinValue==A391OrgFchIniReg);
         }
         else if ( IsIns( ) )
         {
            InitAll044( ) ;
         }
         else
         {
            A43OrgCUseCod = AV7OrgCUseCod;
            getEqualNoModal( ) ;
         }
         // This runs for every request, whatever branch filled the fields.
         standaloneModal( ) ;
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            context.wbHandled = 1;
            // In display mode Confirmar is ignored, so no write can start.
            if ( ! IsDsp( ) )
            {
               btn_enter( ) ;
            }
         }
         else if ( StringUtil.StrCmp(sEvt, "IMAGEC.CLICK") == 0 )
         {
            context.wbHandled = 1;
            E11044 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "IMAGEJ.CLICK") == 0 )
         {
            context.wbHandled = 1;
            E12044 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'SALIR'") == 0 )
         {
            context.wbHandled = 1;
            E13044 ();
         }
         // The event name is cleared so that a later call does not handle the same event again.
         sEvt = "";
      }

      /// <summary>
      /// The combo options are loaded first, so the area and cargo lists exist before the
      /// comboboxes render the current A45OrgAreId and A13ACarCod. The area id is drawn as plain
      /// digits. Both prompt images share prompt.gif, and the date uses the 99/99/9999 picture.
      /// </summary>
      protected void DrawControls( )
      {
         GXAORGAREID_html044( ) ;
         GXAACARCOD_html044( ) ;
         sImgUrl = "prompt.gif";
         GxWebStd.gx_div_start( context, divMaintable_Internalname, "Table");
         GxWebStd.gx_div_start( context, divModal_dialog_Internalname, "modal-dialog");
         GxWebStd.gx_div_start( context, divModal_content_Internalname, "modal-content");
         GxWebStd.gx_div_start( context, divModal_header_Internalname, "modal-header");
         GxWebStd.gx_label_ctrl( context, lblTxt_cabecera_Internalname, "", lblTxt_cabecera_Caption, "TextBlock");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, divModal_body_Internalname, "modal-body");
         GxWebStd.gx_div_start( context, divTable1_Internalname, "Table");
         GxWebStd.gx_div_start( context, tblTable2_Internalname, "Table");
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, edtOrgCUseCod_Internalname, "Colaborador", "TextBlock");
         GxWebStd.gx_single_line_edit( context, edtOrgCUseCod_Internalname, A43OrgCUseCod, edtOrgCUseCod_Enabled, "Attribute");
         GxWebStd.gx_bitmap( context, imgImagec_Internalname, sImgUrl, imgImagec_Visible, "IMAGEC.CLICK");
         GxWebStd.gx_single_line_edit( context, edtOrgCUseNomC_Internalname, A389OrgCUseNomC, edtOrgCUseNomC_Enabled, "Attribute");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_label_ctrl( context, "", dynOrgAreId_Internalname, "Area", "Label");
         GxWebStd.gx_combobox_ctrl1( context, dynOrgAreId, dynOrgAreId_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A45OrgAreId), 10, 0)), "Attribute");
         GxWebStd.gx_label_ctrl( context, "", dynACarCod_Internalname, "Cargo", "Label");
         GxWebStd.gx_combobox_ctrl1( context, dynACarCod, dynACarCod_Internalname, StringUtil.RTrim( A13ACarCod), "Attribute");
         GxWebStd.gx_div_start( context, tblTable3_Internalname, "Table");
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, edtOrgJUseCod_Internalname, "Jefe", "TextBlock");
         GxWebStd.gx_single_line_edit( context, edtOrgJUseCod_Internalname, A44OrgJUseCod, edtOrgJUseCod_Enabled, "Attribute");
         GxWebStd.gx_bitmap( context, imgImagej_Internalname, sImgUrl, imgImagej_Visible, "IMAGEJ.CLICK");
         GxWebStd.gx_single_line_edit( context, edtOrgJUseNomC_Internalname, A396OrgJUseNomC, edtOrgJUseNomC_Enabled, "Attribute");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_label_ctrl( context, "", edtOrgFchIniReg_Internalname, "Fecha de Inicio de Registro", "Label");
         GxWebStd.gx_single_line_edit( context, edtOrgFchIniReg_Internalname, context.localUtil.Format(A391OrgFchIniReg, "99/99/9999"), edtOrgFchIniReg_Enabled, "Attribute");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, divModal_footer_Internalname, "modal-footer");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", 1, bttBtn_cancel_Visible, "'SALIR'");
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", bttBtn_enter_Enabled, bttBtn_enter_Visible, "ENTER");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_label_ctrl( context, lblTxt_script_Internalname, "", lblTxt_script_Caption, "TextBlock");
         GxWebStd.gx_label_ctrl( context, lblTxt_html_Internalname, "", lblTxt_html_Caption, "TextBlock");
         GxWebStd.gx_div_end( context);
      }

      /// <summary>
      /// These hidden fields carry the Z values and the mode to the next POST, where Process reads
      /// them back. The final hsh field is a hash of the salt and mode entries added just before
      /// it, computed with GXKey.
      /// </summary>
      protected void RenderHtmlCloseForm044( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"Z43OrgCUseCod", Z43OrgCUseCod);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z391OrgFchIniReg", context.localUtil.Format(Z391OrgFchIniReg, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z383OrgCNomC", Z383OrgCNomC);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z392OrgJNomC", Z392OrgJNomC);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z13ACarCod", Z13ACarCod);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z44OrgJUseCod", Z44OrgJUseCod);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z45OrgAreId", StringUtil.LTrimStr( (decimal)(Z45OrgAreId), 10, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vORGCUSECOD", AV7OrgCUseCod);
         GxWebStd.gx_hidden_field( context, sPrefix+"ORGCNOMC", A383OrgCNomC);
         GxWebStd.gx_hidden_field( context, sPrefix+"ORGJNOMC", A392OrgJNomC);
         GxWebStd.gx_hidden_field( context, sPrefix+"ORGCUSENOM", A388OrgCUseNom);
         GxWebStd.gx_hidden_field( context, sPrefix+"ORGCUSEAPEPAT", A385OrgCUseApePat);
         GxWebStd.gx_hidden_field( context, sPrefix+"ORGCUSEAPEMAT", A384OrgCUseApeMat);
         GxWebStd.gx_hidden_field( context, sPrefix+"ORGCUSEEMAIL", A386OrgCUseEmail);
         GxWebStd.gx_hidden_field( context, sPrefix+"ORGESTADO", A390OrgEstado);
         GxWebStd.gx_hidden_field( context, sPrefix+"ORGCUSEINICIALES", A387OrgCUseIniciales);
         GxWebStd.gx_hidden_field( context, sPrefix+"ORGJUSENOM", A395OrgJUseNom);
         GxWebStd.gx_hidden_field( context, sPrefix+"ORGJUSEAPEPAT", A394OrgJUseApePat);
         GxWebStd.gx_hidden_field( context, sPrefix+"ORGJUSEAPEMAT", A393OrgJUseApeMat);
         GxWebStd.gx_hidden_field( context, sPrefix+"ORGARENOM", A382OrgAreNom);
         GxWebStd.gx_hidden_field( context, sPrefix+"ACARDES", A161ACarDes);
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", AV16Pgmname);
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMDESC", AV15Pgmdesc);
         forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"Colaborador");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected void set_caption( )
      {
         // The mode is tested in the order insert, update, delete. Example: in update mode the
         // header reads 'Modificar Colaborador', and any other mode gives 'Consultar Colaborador'.
         lblTxt_cabecera_Caption = (IsIns( ) ? "Agregar" : (IsUpd( ) ? "Modificar" : (IsDlt( ) ? "Eliminar" : "Consultar"))) + " Colaborador";
         AssignProp(sPrefix, false, lblTxt_cabecera_Internalname, "Caption", lblTxt_cabecera_Caption, true);
      }

      protected void disable_std_buttons( )
      {
         if ( IsDsp( ) )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
      }

      protected void send_integrity_lvl_hashes044( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
      }

      /// <summary>
      /// When GX_JID is 13 or 0, the fields are copied from the cursor 1 buffers into Z. When it is
      /// -13, the current A values become the Z values. Any other number changes nothing.
      /// </summary>
      protected void ZM044( short GX_JID )
      {
         if ( ( GX_JID == 13 ) || ( GX_JID == 0 ) )
         {
            Z391OrgFchIniReg = T00043_A391OrgFchIniReg[0];
            Z383OrgCNomC = T00043_A383OrgCNomC[0];
            Z392OrgJNomC = T00043_A392OrgJNomC[0];
            Z13ACarCod = T00043_A13ACarCod[0];
            Z44OrgJUseCod = T00043_A44OrgJUseCod[0];
            Z45OrgAreId = T00043_A45OrgAreId[0];
         }
         if ( GX_JID == -13 )
         {
            Z43OrgCUseCod = A43OrgCUseCod;
            Z391OrgFchIniReg = A391OrgFchIniReg;
            Z383OrgCNomC = A383OrgCNomC;
            Z392OrgJNomC = A392OrgJNomC;
            Z13ACarCod = A13ACarCod;
            Z44OrgJUseCod = A44OrgJUseCod;
            Z45OrgAreId = A45OrgAreId;
         }
      }

      /// <summary>
      /// Inserts skip this check, because there is no stored row to compare against.
      /// </summary>
      protected void CheckOptimisticConcurrency044( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00042 */
            pr_default.execute(0, new Object[] {A43OrgCUseCod});
            // The row is re-read through cursor 0, which uses FOR UPDATE. If the row is gone
            // (status 101), or if any stored column differs from its Z value, the change is
            // refused. The key is not compared, because the query selects by it.
            if ( (pr_default.getStatus(0) == 101) || ( Z391OrgFchIniReg != T00042_A391OrgFchIniReg[0] ) || ( StringUtil.StrCmp(Z383OrgCNomC, T00042_A383OrgCNomC[0]) != 0 ) || ( StringUtil.StrCmp(Z392OrgJNomC, T00042_A392OrgJNomC[0]) != 0 ) || ( StringUtil.StrCmp(Z13ACarCod, T00042_A13ACarCod[0]) != 0 ) || ( StringUtil.StrCmp(Z44OrgJUseCod, T00042_A44OrgJUseCod[0]) != 0 ) || ( Z45OrgAreId != T00042_A45OrgAreId[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"Colaborador"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// The insert runs only when the extended-table checks left AnyError at 0. Status 1 is
      /// reported as a duplicate key on ORGCUSECOD, and EndLevel044 then rolls back.
      /// </summary>
      protected void Insert044( )
      {
         CheckExtendedTable044( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000416 */
            pr_default.execute(14, new Object[] {n391OrgFchIniReg, A391OrgFchIniReg, n383OrgCNomC, A383OrgCNomC, n392OrgJNomC, A392OrgJNomC, A43OrgCUseCod, n13ACarCod, A13ACarCod, n44OrgJUseCod, A44OrgJUseCod, n45OrgAreId, A45OrgAreId});
            pr_default.close(14);
            if ( (pr_default.getStatus(14) == 1) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "ORGCUSECOD");
               AnyError = 1;
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "");
            }
         }
         EndLevel044( ) ;
         CloseExtendedTableCursors044( ) ;
      }

      /// <summary>
      /// The update runs only after the extended-table checks and the concurrency check both leave
      /// AnyError at 0. After it runs, the success message is added without checking the statement
      /// status.
      /// </summary>
      protected void Update044( )
      {
         CheckExtendedTable044( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency044( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T000417 */
            pr_default.execute(15, new Object[] {n391OrgFchIniReg, A391OrgFchIniReg, n383OrgCNomC, A383OrgCNomC, n392OrgJNomC, A392OrgJNomC, n13ACarCod, A13ACarCod, n44OrgJUseCod, A44OrgJUseCod, n45OrgAreId, A45OrgAreId, A43OrgCUseCod});
            pr_default.close(15);
            GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "");
         }
         EndLevel044( ) ;
         CloseExtendedTableCursors044( ) ;
      }

      /// <summary>
      /// The mode is forced to DLT before the checks, so the caption logic and the audit text in
      /// E15042 see delete mode.
      /// </summary>
      public void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         CheckOptimisticConcurrency044( ) ;
         if ( AnyError == 0 )
         {
            OnDeleteControls044( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T000418 */
            pr_default.execute(16, new Object[] {A43OrgCUseCod});
            pr_default.close(16);
            GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "");
         }
         EndLevel044( ) ;
      }

      /// <summary>
      /// Loads the user, area, cargo and boss descriptions so the record can be shown and audited.
      /// It then probes three tables for rows that reference the user. All three probes run, so
      /// more than one 'cannot delete' message can appear, and any one of them blocks the delete.
      /// </summary>
      protected void OnDeleteControls044( )
      {
         standaloneModal( ) ;
         /* Delete mode formulas */
         /* Using cursor T000419 */
         pr_default.execute(17, new Object[] {A43OrgCUseCod});
         A388OrgCUseNom = T000419_A388OrgCUseNom[0];
         n388OrgCUseNom = T000419_n388OrgCUseNom[0];
         A385OrgCUseApePat = T000419_A385OrgCUseApePat[0];
         n385OrgCUseApePat = T000419_n385OrgCUseApePat[0];
         A384OrgCUseApeMat = T000419_A384OrgCUseApeMat[0];
         n384OrgCUseApeMat = T000419_n384OrgCUseApeMat[0];
         A386OrgCUseEmail = T000419_A386OrgCUseEmail[0];
         n386OrgCUseEmail = T000419_n386OrgCUseEmail[0];
         A390OrgEstado = T000419_A390OrgEstado[0];
         n390OrgEstado = T000419_n390OrgEstado[0];
         pr_default.close(17);
         // The initials are the first letter of the name and of the paternal surname. Example:
         // 'Ana' and 'Perez' give 'AP'.
         A387OrgCUseIniciales = StringUtil.Substring( A388OrgCUseNom, 1, 1) + StringUtil.Substring( A385OrgCUseApePat, 1, 1);
         A389OrgCUseNomC = StringUtil.Trim( A388OrgCUseNom) + " " + StringUtil.Trim( A385OrgCUseApePat) + " " + StringUtil.Trim( A384OrgCUseApeMat);
         /* Using cursor T000420 */
         pr_default.execute(18, new Object[] {n45OrgAreId, A45OrgAreId});
         A382OrgAreNom = T000420_A382OrgAreNom[0];
         n382OrgAreNom = T000420_n382OrgAreNom[0];
         pr_default.close(18);
         /* Using cursor T000421 */
         pr_default.execute(19, new Object[] {n13ACarCod, A13ACarCod});
         A161ACarDes = T000421_A161ACarDes[0];
         pr_default.close(19);
         /* Using cursor T000422 */
         pr_default.execute(20, new Object[] {n44OrgJUseCod, A44OrgJUseCod});
         A395OrgJUseNom = T000422_A395OrgJUseNom[0];
         n395OrgJUseNom = T000422_n395OrgJUseNom[0];
         A394OrgJUseApePat = T000422_A394OrgJUseApePat[0];
         n394OrgJUseApePat = T000422_n394OrgJUseApePat[0];
         A393OrgJUseApeMat = T000422_A393OrgJUseApeMat[0];
         n393OrgJUseApeMat = T000422_n393OrgJUseApeMat[0];
         pr_default.close(20);
         // The boss's name and two surnames are trimmed and joined with single spaces. Example:
         // 'Juan', 'Diaz', 'Ruiz' give 'Juan Diaz Ruiz'.
         A396OrgJUseNomC = StringUtil.Trim( A395OrgJUseNom) + " " + StringUtil.Trim( A394OrgJUseApePat) + " " + StringUtil.Trim( A393OrgJUseApeMat);
         /* Using cursor T000423 */
         pr_default.execute(21, new Object[] {A43OrgCUseCod});
         if ( (pr_default.getStatus(21) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"TableroTareaActividad"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(21);
         /* Using cursor T000424 */
         pr_default.execute(22, new Object[] {A43OrgCUseCod});
         if ( (pr_default.getStatus(22) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"TableroPermiso"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(22);
         /* Using cursor T000425 */
         pr_default.execute(23, new Object[] {A43OrgCUseCod});
         if ( (pr_default.getStatus(23) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Proyecto"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(23);
      }

      /// <summary>
      /// Cursor 0 is closed only when it may have been opened by the concurrency check, which
      /// non-insert modes run. A commit marks the transaction as ended for AfterTrn. A rollback
      /// leaves trnEnded as it was.
      /// </summary>
      protected void EndLevel044( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores("colaborador",pr_default);
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("colaborador",pr_default);
         }
      }

      /// <summary>
      /// E15042 runs once for each committed transaction, and trnEnded is reset right afterwards.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            /* Execute user event: After Trn */
            E15042 ();
            trnEnded = 0;
         }
      }

      /// <summary>
      /// Reloads both combo lists before the multi-value controls are adjusted.
      /// </summary>
      public void Refresh( )
      {
         GXAORGAREID_html044( ) ;
         GXAACARCOD_html044( ) ;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Builds the audit text from the mode, key and user name, for example 'UPD Colaborador 123
      /// Ana'. It takes the acting user's code from the web session and looks up that user's full
      /// name. The aregistraractividad call inserts and commits the audit row on its own. The
      /// script then hides the modal.
      /// </summary>
      protected void E15042( )
      {
         /* After Trn Routine */
         AV10AActDes = Gx_mode + " Colaborador " + StringUtil.Trim( A43OrgCUseCod) + " " + StringUtil.Trim( A388OrgCUseNom);
         AssignAttri(sPrefix, false, "AV10AActDes", AV10AActDes);
         AV11AActUsu = AV8WEBSESSION.Get("UseCod");
         AssignAttri(sPrefix, false, "AV11AActUsu", AV11AActUsu);
         new aobtenernombreusuario(context ).execute(  AV11AActUsu, out  AV12AActUsuNom) ;
         AssignAttri(sPrefix, false, "AV12AActUsuNom", AV12AActUsuNom);
         new aregistraractividad(context ).execute( ref  AV10AActDes, ref  AV11AActUsu, ref  AV12AActUsuNom, ref  AV16Pgmname, ref  AV15Pgmdesc) ;
         AssignAttri(sPrefix, false, "AV16Pgmname", AV16Pgmname);
         AssignAttri(sPrefix, false, "AV15Pgmdesc", AV15Pgmdesc);
         lblTxt_script_Caption = "<script type=\"text/javascript\">$('.modal').modal('hide');</script>";
         AssignProp(sPrefix, false, lblTxt_script_Internalname, "Caption", lblTxt_script_Caption, true);
      }

      /// <summary>
      /// Opens the user prompt, and the chosen code and full name come back into the collaborator
      /// fields.
      /// </summary>
      protected void E11044( )
      {
         /* Imagec_Click Routine */
         context.PopUp(formatLink("promptusuario.aspx") , new Object[] {"A43OrgCUseCod","A389OrgCUseNomC"});
      }

      /// <summary>
      /// Opens the same user prompt, but here the result fills the boss code and boss name.
      /// </summary>
      protected void E12044( )
      {
         /* Imagej_Click Routine */
         context.PopUp(formatLink("promptusuario.aspx") , new Object[] {"A44OrgJUseCod","A396OrgJUseNomC"});
      }

      /// <summary>
      /// Hides the modal without saving anything.
      /// </summary>
      protected void E13044( )
      {
         /* 'SALIR' Routine */
         lblTxt_script_Caption = "<script type=\"text/javascript\">$('.modal').modal('hide');</script>";
         AssignProp(sPrefix, false, lblTxt_script_Internalname, "Caption", lblTxt_script_Caption, true);
      }

      /// <summary>
      /// Copies the current combo values into the area and cargo fields and clears both null flags.
      /// Unlike Process, this does not turn 0 or an empty code into null.
      /// </summary>
      public void Valid_Orgfchinireg( )
      {
         A45OrgAreId = (long)(NumberUtil.Val( dynOrgAreId.CurrentValue, "."));
         n45OrgAreId = false;
         A13ACarCod = dynACarCod.CurrentValue;
         n13ACarCod = false;
         dynload_actions( ) ;
      }

   }

}
