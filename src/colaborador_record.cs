/*
 * Drives the record form for one Colaborador row, keyed by A43OrgCUseCod, in insert, update,
 * delete and display modes. standaloneModal sets field and button states and insert-time defaults.
 * getByPrimaryKey, Load044 and OnLoadActions044 fill the screen from the database and rebuild
 * derived names. CheckExtendedTable044 validates the foreign keys (collaborator, area, cargo,
 * jefe) and the date range, and raises errors through AnyError and GX_msglist. btn_enter and
 * btn_delete pick insert, update or delete from Gx_mode, RcdFound4 and the key saved in
 * Z43OrgCUseCod. The gxLoad_* handlers answer client lookups with small JSON-style arrays.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class colaborador : GXWebComponent {
      /// <summary>
      /// Sets editability and defaults for the current mode. Both Load044 (through getByPrimaryKey)
      /// and CheckExtendedTable044 rely on it. The insert-only lookups at the end run only while
      /// Gx_BScreen is 0, and CheckExtendedTable044 sets it to 1 before calling here.
      /// </summary>
      protected void standaloneModal( )
      {
         // The key field is locked in update and delete, so the user cannot change which record is
         // being changed.
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtOrgCUseCod_Enabled = 0;
            AssignProp(sPrefix, false, edtOrgCUseCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOrgCUseCod_Enabled), 5, 0), true);
         }
         else
         {
            edtOrgCUseCod_Enabled = 1;
            AssignProp(sPrefix, false, edtOrgCUseCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOrgCUseCod_Enabled), 5, 0), true);
         }
         // Display mode is read-only, so the confirm button is disabled there.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            // In update and delete the key comes from AV7OrgCUseCod rather than from user input.
            A43OrgCUseCod = AV7OrgCUseCod;
            AssignAttri(sPrefix, false, "A43OrgCUseCod", A43OrgCUseCod);
         }
         // The date is defaulted to Gx_date only when it is still empty, so a date the user typed
         // is kept.
         if ( IsIns( )  && (DateTime.MinValue==A391OrgFchIniReg) && ( Gx_BScreen == 0 ) )
         {
            A391OrgFchIniReg = Gx_date;
            n391OrgFchIniReg = false;
            AssignAttri(sPrefix, false, "A391OrgFchIniReg", context.localUtil.Format(A391OrgFchIniReg, "99/99/9999"));
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // Prefills display-only values on a fresh insert screen: the area name, cargo
            // description and collaborator details. The fields are then derived from them the same
            // way OnLoadActions044 does it.
            if ( ( Gx_BScreen == 0 ) )
            {
               /* Using cursor T00047 */
               pr_default.execute(5, new Object[] {n45OrgAreId, A45OrgAreId});
               A382OrgAreNom = T00047_A382OrgAreNom[0];
               n382OrgAreNom = T00047_n382OrgAreNom[0];
               pr_default.close(5);
               /* Using cursor T00044 */
               pr_default.execute(2, new Object[] {n13ACarCod, A13ACarCod});
               A161ACarDes = T00044_A161ACarDes[0];
               pr_default.close(2);
               AV16Pgmname = "Colaborador";
               AssignAttri(sPrefix, false, "AV16Pgmname", AV16Pgmname);
               AV15Pgmdesc = "Colaborador";
               AssignAttri(sPrefix, false, "AV15Pgmdesc", AV15Pgmdesc);
               /* Using cursor T00045 */
               pr_default.execute(3, new Object[] {A43OrgCUseCod});
               A388OrgCUseNom = T00045_A388OrgCUseNom[0];
               n388OrgCUseNom = T00045_n388OrgCUseNom[0];
               A385OrgCUseApePat = T00045_A385OrgCUseApePat[0];
               n385OrgCUseApePat = T00045_n385OrgCUseApePat[0];
               A384OrgCUseApeMat = T00045_A384OrgCUseApeMat[0];
               n384OrgCUseApeMat = T00045_n384OrgCUseApeMat[0];
               A386OrgCUseEmail = T00045_A386OrgCUseEmail[0];
               n386OrgCUseEmail = T00045_n386OrgCUseEmail[0];
               A390OrgEstado = T00045_A390OrgEstado[0];
               n390OrgEstado = T00045_n390OrgEstado[0];
               pr_default.close(3);
               // Initials are the first character of the name plus the first character of the
               // paternal surname. For example, "Ana" and "Perez" give "AP".
               A387OrgCUseIniciales = StringUtil.Substring( A388OrgCUseNom, 1, 1) + StringUtil.Substring( A385OrgCUseApePat, 1, 1);
               AssignAttri(sPrefix, false, "A387OrgCUseIniciales", A387OrgCUseIniciales);
               // Each part is trimmed and the parts are joined with single spaces. An empty
               // maternal surname leaves a trailing space, so "Ana", "Perez" and "" give "Ana
               // Perez ".
               A389OrgCUseNomC = StringUtil.Trim( A388OrgCUseNom) + " " + StringUtil.Trim( A385OrgCUseApePat) + " " + StringUtil.Trim( A384OrgCUseApeMat);
               AssignAttri(sPrefix, false, "A389OrgCUseNomC", A389OrgCUseNomC);
            }
         }
      }

      protected void Load044( )
      {
         /* Using cursor T00048 */
         pr_default.execute(6, new Object[] {A43OrgCUseCod});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound4 = 1;
            A388OrgCUseNom = T00048_A388OrgCUseNom[0];
            n388OrgCUseNom = T00048_n388OrgCUseNom[0];
            A385OrgCUseApePat = T00048_A385OrgCUseApePat[0];
            n385OrgCUseApePat = T00048_n385OrgCUseApePat[0];
            A384OrgCUseApeMat = T00048_A384OrgCUseApeMat[0];
            n384OrgCUseApeMat = T00048_n384OrgCUseApeMat[0];
            A386OrgCUseEmail = T00048_A386OrgCUseEmail[0];
            n386OrgCUseEmail = T00048_n386OrgCUseEmail[0];
            A390OrgEstado = T00048_A390OrgEstado[0];
            n390OrgEstado = T00048_n390OrgEstado[0];
            A382OrgAreNom = T00048_A382OrgAreNom[0];
            n382OrgAreNom = T00048_n382OrgAreNom[0];
            A161ACarDes = T00048_A161ACarDes[0];
            A391OrgFchIniReg = T00048_A391OrgFchIniReg[0];
            AssignAttri(sPrefix, false, "A391OrgFchIniReg", context.localUtil.Format(A391OrgFchIniReg, "99/99/9999"));
            n391OrgFchIniReg = T00048_n391OrgFchIniReg[0];
            A395OrgJUseNom = T00048_A395OrgJUseNom[0];
            n395OrgJUseNom = T00048_n395OrgJUseNom[0];
            A394OrgJUseApePat = T00048_A394OrgJUseApePat[0];
            n394OrgJUseApePat = T00048_n394OrgJUseApePat[0];
            A393OrgJUseApeMat = T00048_A393OrgJUseApeMat[0];
            n393OrgJUseApeMat = T00048_n393OrgJUseApeMat[0];
            A383OrgCNomC = T00048_A383OrgCNomC[0];
            n383OrgCNomC = T00048_n383OrgCNomC[0];
            A392OrgJNomC = T00048_A392OrgJNomC[0];
            n392OrgJNomC = T00048_n392OrgJNomC[0];
            A13ACarCod = T00048_A13ACarCod[0];
            AssignAttri(sPrefix, false, "A13ACarCod", A13ACarCod);
            n13ACarCod = T00048_n13ACarCod[0];
            A44OrgJUseCod = T00048_A44OrgJUseCod[0];
            AssignAttri(sPrefix, false, "A44OrgJUseCod", A44OrgJUseCod);
            n44OrgJUseCod = T00048_n44OrgJUseCod[0];
            A45OrgAreId = T00048_A45OrgAreId[0];
            AssignAttri(sPrefix, false, "A45OrgAreId", StringUtil.LTrimStr( (decimal)(A45OrgAreId), 10, 0));
            n45OrgAreId = T00048_n45OrgAreId[0];
            // ZM044 is called with -13 after a full load, while getByPrimaryKey uses 13.
            ZM044( -13) ;
         }
         pr_default.close(6);
         OnLoadActions044( ) ;
      }

      /// <summary>
      /// Rebuilds the program name and the derived display fields from the loaded name parts. It
      /// runs after every Load044 so that initials and full names match the row just read.
      /// </summary>
      protected void OnLoadActions044( )
      {
         AV16Pgmname = "Colaborador";
         AssignAttri(sPrefix, false, "AV16Pgmname", AV16Pgmname);
         AV15Pgmdesc = "Colaborador";
         AssignAttri(sPrefix, false, "AV15Pgmdesc", AV15Pgmdesc);
         A387OrgCUseIniciales = StringUtil.Substring( A388OrgCUseNom, 1, 1) + StringUtil.Substring( A385OrgCUseApePat, 1, 1);
         AssignAttri(sPrefix, false, "A387OrgCUseIniciales", A387OrgCUseIniciales);
         A389OrgCUseNomC = StringUtil.Trim( A388OrgCUseNom) + " " + StringUtil.Trim( A385OrgCUseApePat) + " " + StringUtil.Trim( A384OrgCUseApeMat);
         AssignAttri(sPrefix, false, "A389OrgCUseNomC", A389OrgCUseNomC);
         A396OrgJUseNomC = StringUtil.Trim( A395OrgJUseNom) + " " + StringUtil.Trim( A394OrgJUseApePat) + " " + StringUtil.Trim( A393OrgJUseApeMat);
         AssignAttri(sPrefix, false, "A396OrgJUseNomC", A396OrgJUseNomC);
      }

      /// <summary>
      /// Validates the extended table before a write. Each foreign key is looked up, and an error
      /// is added with focus on the offending control. It does not stop at the first error, so
      /// several messages can pile up in one pass. Afterward AnyError is 1 if any check failed.
      /// </summary>
      protected void CheckExtendedTable044( )
      {
         nIsDirty_4 = 0;
         // With Gx_BScreen set to 1, standaloneModal skips the insert-time date default and
         // lookups, so validation does not overwrite what the user entered.
         Gx_BScreen = 1;
         AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         AV16Pgmname = "Colaborador";
         AssignAttri(sPrefix, false, "AV16Pgmname", AV16Pgmname);
         AV15Pgmdesc = "Colaborador";
         AssignAttri(sPrefix, false, "AV15Pgmdesc", AV15Pgmdesc);
         /* Using cursor T00045 */
         pr_default.execute(3, new Object[] {A43OrgCUseCod});
         // The collaborator must exist. Unlike the other keys, a missing row is an error even when
         // the code is blank.
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("No existe 'Colaborador'.", "ForeignKeyNotFound", 1, "ORGCUSECOD");
            AnyError = 1;
            GX_FocusControl = edtOrgCUseCod_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         A388OrgCUseNom = T00045_A388OrgCUseNom[0];
         n388OrgCUseNom = T00045_n388OrgCUseNom[0];
         A385OrgCUseApePat = T00045_A385OrgCUseApePat[0];
         n385OrgCUseApePat = T00045_n385OrgCUseApePat[0];
         A384OrgCUseApeMat = T00045_A384OrgCUseApeMat[0];
         n384OrgCUseApeMat = T00045_n384OrgCUseApeMat[0];
         A386OrgCUseEmail = T00045_A386OrgCUseEmail[0];
         n386OrgCUseEmail = T00045_n386OrgCUseEmail[0];
         A390OrgEstado = T00045_A390OrgEstado[0];
         n390OrgEstado = T00045_n390OrgEstado[0];
         pr_default.close(3);
         nIsDirty_4 = 1;
         A387OrgCUseIniciales = StringUtil.Substring( A388OrgCUseNom, 1, 1) + StringUtil.Substring( A385OrgCUseApePat, 1, 1);
         AssignAttri(sPrefix, false, "A387OrgCUseIniciales", A387OrgCUseIniciales);
         nIsDirty_4 = 1;
         A389OrgCUseNomC = StringUtil.Trim( A388OrgCUseNom) + " " + StringUtil.Trim( A385OrgCUseApePat) + " " + StringUtil.Trim( A384OrgCUseApeMat);
         AssignAttri(sPrefix, false, "A389OrgCUseNomC", A389OrgCUseNomC);
         /* Using cursor T00047 */
         pr_default.execute(5, new Object[] {n45OrgAreId, A45OrgAreId});
         // Area 0 counts as no area, so a missing row is an error only for a nonzero id.
         if ( (pr_default.getStatus(5) == 101) && ( A45OrgAreId != 0 ) )
         {
            GX_msglist.addItem("No existe 'Area'.", "ForeignKeyNotFound", 1, "ORGAREID");
            AnyError = 1;
            GX_FocusControl = dynOrgAreId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         A382OrgAreNom = T00047_A382OrgAreNom[0];
         n382OrgAreNom = T00047_n382OrgAreNom[0];
         pr_default.close(5);
         /* Using cursor T00044 */
         pr_default.execute(2, new Object[] {n13ACarCod, A13ACarCod});
         if ( (pr_default.getStatus(2) == 101) )
         {
            // A blank cargo code is allowed, and only a non-blank code with no matching row is
            // rejected.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A13ACarCod)) ) )
            {
               GX_msglist.addItem("No existe 'Cargos'.", "ForeignKeyNotFound", 1, "ACARCOD");
               AnyError = 1;
               GX_FocusControl = dynACarCod_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A161ACarDes = T00044_A161ACarDes[0];
         pr_default.close(2);
         // An empty date passes. Any other date must be on or after 1 January 1753, so 31 December
         // 1752 is rejected.
         if ( ! ( (DateTime.MinValue==A391OrgFchIniReg) || ( A391OrgFchIniReg >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Fecha de Inicio de Registro fuera de rango", "OutOfRange", 1, "ORGFCHINIREG");
            AnyError = 1;
            GX_FocusControl = edtOrgFchIniReg_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T00046 */
         pr_default.execute(4, new Object[] {n44OrgJUseCod, A44OrgJUseCod});
         if ( (pr_default.getStatus(4) == 101) )
         {
            // As with cargo, a blank jefe code is allowed.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A44OrgJUseCod)) ) )
            {
               GX_msglist.addItem("No existe 'Jefe'.", "ForeignKeyNotFound", 1, "ORGJUSECOD");
               AnyError = 1;
               GX_FocusControl = edtOrgJUseCod_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A395OrgJUseNom = T00046_A395OrgJUseNom[0];
         n395OrgJUseNom = T00046_n395OrgJUseNom[0];
         A394OrgJUseApePat = T00046_A394OrgJUseApePat[0];
         n394OrgJUseApePat = T00046_n394OrgJUseApePat[0];
         A393OrgJUseApeMat = T00046_A393OrgJUseApeMat[0];
         n393OrgJUseApeMat = T00046_n393OrgJUseApeMat[0];
         pr_default.close(4);
         nIsDirty_4 = 1;
         // The jefe's full name is rebuilt from the freshly read parts, using the same
         // trim-and-join rule as the collaborator's name.
         A396OrgJUseNomC = StringUtil.Trim( A395OrgJUseNom) + " " + StringUtil.Trim( A394OrgJUseApePat) + " " + StringUtil.Trim( A393OrgJUseApeMat);
         AssignAttri(sPrefix, false, "A396OrgJUseNomC", A396OrgJUseNomC);
      }

      /// <summary>
      /// Closes cursors 3, 5, 2 and 4, the four lookups that CheckExtendedTable044 opens.
      /// </summary>
      protected void CloseExtendedTableCursors044( )
      {
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(2);
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers the client's lookup for a collaborator code. The reply is written as
      /// [["nom","apepat","apemat","email","estado"]], and ",101" is added before the closing
      /// bracket when no row exists. For example, a missing code yields [["","","","",""],101] if
      /// the buffers are empty. Values are right-trimmed and escaped with EncodeJSConstant.
      /// </summary>
      protected void gxLoad_15( string A43OrgCUseCod )
      {
         /* Using cursor T00049 */
         pr_default.execute(7, new Object[] {A43OrgCUseCod});
         if ( (pr_default.getStatus(7) == 101) )
         {
            GX_msglist.addItem("No existe 'Colaborador'.", "ForeignKeyNotFound", 1, "ORGCUSECOD");
            AnyError = 1;
            GX_FocusControl = edtOrgCUseCod_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         A388OrgCUseNom = T00049_A388OrgCUseNom[0];
         n388OrgCUseNom = T00049_n388OrgCUseNom[0];
         A385OrgCUseApePat = T00049_A385OrgCUseApePat[0];
         n385OrgCUseApePat = T00049_n385OrgCUseApePat[0];
         A384OrgCUseApeMat = T00049_A384OrgCUseApeMat[0];
         n384OrgCUseApeMat = T00049_n384OrgCUseApeMat[0];
         A386OrgCUseEmail = T00049_A386OrgCUseEmail[0];
         n386OrgCUseEmail = T00049_n386OrgCUseEmail[0];
         A390OrgEstado = T00049_A390OrgEstado[0];
         n390OrgEstado = T00049_n390OrgEstado[0];
         pr_default.close(7);
         send_integrity_lvl_hashes044( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[")   ;
         AddString( "\"")   ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A388OrgCUseNom)))   ;
         AddString( "\",\"")   ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A385OrgCUseApePat)))   ;
         AddString( "\",\"")   ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A384OrgCUseApeMat)))   ;
         AddString( "\",\"")   ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A386OrgCUseEmail)))   ;
         AddString( "\",\"")   ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A390OrgEstado)))   ;
         AddString( "\"")   ;
         AddString( "]");
         if ( (pr_default.getStatus(7) == 101) )
         {
            AddString( ",")   ;
            AddString( "101")   ;
         }
         AddString( "]");
         CloseCursors();
      }

      /// <summary>
      /// Area lookup for the client, in the same reply format as gxLoad_15 but with one value, the
      /// area name. The name is not right-trimmed here. The error message is skipped for id 0, but
      /// the 101 marker is still appended whenever no row is found.
      /// </summary>
      protected void gxLoad_17( long A45OrgAreId )
      {
         /* Using cursor T000410 */
         pr_default.execute(8, new Object[] {n45OrgAreId, A45OrgAreId});
         if ( (pr_default.getStatus(8) == 101) && ( A45OrgAreId != 0 ) )
         {
            GX_msglist.addItem("No existe 'Area'.", "ForeignKeyNotFound", 1, "ORGAREID");
            AnyError = 1;
            GX_FocusControl = dynOrgAreId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         A382OrgAreNom = T000410_A382OrgAreNom[0];
         n382OrgAreNom = T000410_n382OrgAreNom[0];
         pr_default.close(8);
         send_integrity_lvl_hashes044( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[")   ;
         AddString( "\"")   ;
         AddString( GXUtil.EncodeJSConstant( A382OrgAreNom))   ;
         AddString( "\"")   ;
         AddString( "]");
         if ( (pr_default.getStatus(8) == 101) )
         {
            AddString( ",")   ;
            AddString( "101")   ;
         }
         AddString( "]");
         CloseCursors();
      }

      /// <summary>
      /// Cargo lookup for the client, replying with the cargo description. A blank code suppresses
      /// the error message but not the 101 marker.
      /// </summary>
      protected void gxLoad_14( string A13ACarCod )
      {
         /* Using cursor T000411 */
         pr_default.execute(9, new Object[] {n13ACarCod, A13ACarCod});
         if ( (pr_default.getStatus(9) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A13ACarCod)) ) )
            {
               GX_msglist.addItem("No existe 'Cargos'.", "ForeignKeyNotFound", 1, "ACARCOD");
               AnyError = 1;
               GX_FocusControl = dynACarCod_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A161ACarDes = T000411_A161ACarDes[0];
         pr_default.close(9);
         send_integrity_lvl_hashes044( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[")   ;
         AddString( "\"")   ;
         AddString( GXUtil.EncodeJSConstant( A161ACarDes))   ;
         AddString( "\"")   ;
         AddString( "]");
         if ( (pr_default.getStatus(9) == 101) )
         {
            AddString( ",")   ;
            AddString( "101")   ;
         }
         AddString( "]");
         CloseCursors();
      }

      /// <summary>
      /// Jefe lookup for the client, replying with the three right-trimmed name parts.
      /// </summary>
      protected void gxLoad_16( string A44OrgJUseCod )
      {
         /* Using cursor T000412 */
         pr_default.execute(10, new Object[] {n44OrgJUseCod, A44OrgJUseCod});
         if ( (pr_default.getStatus(10) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A44OrgJUseCod)) ) )
            {
               GX_msglist.addItem("No existe 'Jefe'.", "ForeignKeyNotFound", 1, "ORGJUSECOD");
               AnyError = 1;
               GX_FocusControl = edtOrgJUseCod_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A395OrgJUseNom = T000412_A395OrgJUseNom[0];
         n395OrgJUseNom = T000412_n395OrgJUseNom[0];
         A394OrgJUseApePat = T000412_A394OrgJUseApePat[0];
         n394OrgJUseApePat = T000412_n394OrgJUseApePat[0];
         A393OrgJUseApeMat = T000412_A393OrgJUseApeMat[0];
         n393OrgJUseApeMat = T000412_n393OrgJUseApeMat[0];
         pr_default.close(10);
         send_integrity_lvl_hashes044( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[")   ;
         AddString( "\"")   ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A395OrgJUseNom)))   ;
         AddString( "\",\"")   ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A394OrgJUseApePat)))   ;
         AddString( "\",\"")   ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A393OrgJUseApeMat)))   ;
         AddString( "\"")   ;
         AddString( "]");
         if ( (pr_default.getStatus(10) == 101) )
         {
            AddString( ",")   ;
            AddString( "101")   ;
         }
         AddString( "]");
         CloseCursors();
      }

      /// <summary>
      /// Only checks whether a row with the current key exists and records the answer in RcdFound4
      /// (1 found, 0 not). btn_enter uses this flag to choose between insert and update.
      /// </summary>
      protected void GetKey044( )
      {
         /* Using cursor T000413 */
         pr_default.execute(11, new Object[] {A43OrgCUseCod});
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound4 = 1;
         }
         else
         {
            RcdFound4 = 0;
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Loads the record for A43OrgCUseCod. When found, it stores the key in Z43OrgCUseCod, which
      /// btn_enter and btn_delete later compare against to detect a changed key. It switches to DSP
      /// mode around Load044 and restores the saved mode afterward. When not found, it clears the
      /// non-key fields and applies display-mode settings.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00043 */
         pr_default.execute(1, new Object[] {A43OrgCUseCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM044( 13) ;
            RcdFound4 = 1;
            A391OrgFchIniReg = T00043_A391OrgFchIniReg[0];
            AssignAttri(sPrefix, false, "A391OrgFchIniReg", context.localUtil.Format(A391OrgFchIniReg, "99/99/9999"));
            n391OrgFchIniReg = T00043_n391OrgFchIniReg[0];
            A383OrgCNomC = T00043_A383OrgCNomC[0];
            n383OrgCNomC = T00043_n383OrgCNomC[0];
            A392OrgJNomC = T00043_A392OrgJNomC[0];
            n392OrgJNomC = T00043_n392OrgJNomC[0];
            A13ACarCod = T00043_A13ACarCod[0];
            AssignAttri(sPrefix, false, "A13ACarCod", A13ACarCod);
            n13ACarCod = T00043_n13ACarCod[0];
            A43OrgCUseCod = T00043_A43OrgCUseCod[0];
            AssignAttri(sPrefix, false, "A43OrgCUseCod", A43OrgCUseCod);
            A44OrgJUseCod = T00043_A44OrgJUseCod[0];
            AssignAttri(sPrefix, false, "A44OrgJUseCod", A44OrgJUseCod);
            n44OrgJUseCod = T00043_n44OrgJUseCod[0];
            A45OrgAreId = T00043_A45OrgAreId[0];
            AssignAttri(sPrefix, false, "A45OrgAreId", StringUtil.LTrimStr( (decimal)(A45OrgAreId), 10, 0));
            n45OrgAreId = T00043_n45OrgAreId[0];
            Z43OrgCUseCod = A43OrgCUseCod;
            sMode4 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            Load044( ) ;
            // If the load raised an error, the screen is treated as having no record.
            if ( AnyError == 1 )
            {
               RcdFound4 = 0;
               InitializeNonKey044( ) ;
            }
            Gx_mode = sMode4;
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound4 = 0;
            InitializeNonKey044( ) ;
            // Gx_mode is saved in sMode4 and restored so that standaloneModal sees display mode
            // without losing the caller's mode.
            sMode4 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode4;
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Runs the existence check and then the full load for the current key.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey044( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next key in string order. Cursor 12 rows are skipped while their key is
      /// smaller than the current one. The first row that is strictly greater becomes the new key
      /// and sets RcdFound4 to 1. If the first row reached equals the current key, or none is left,
      /// RcdFound4 stays 0 and the key is unchanged.
      /// </summary>
      protected void move_next( )
      {
         RcdFound4 = 0;
         /* Using cursor T000414 */
         pr_default.execute(12, new Object[] {A43OrgCUseCod});
         if ( (pr_default.getStatus(12) != 101) )
         {
            while ( (pr_default.getStatus(12) != 101) && ( StringUtil.StrCmp(T000414_A43OrgCUseCod[0], A43OrgCUseCod) < 0 ) )
            {
               pr_default.readNext(12);
            }
            if ( (pr_default.getStatus(12) != 101) && ( StringUtil.StrCmp(T000414_A43OrgCUseCod[0], A43OrgCUseCod) > 0 ) )
            {
               A43OrgCUseCod = T000414_A43OrgCUseCod[0];
               AssignAttri(sPrefix, false, "A43OrgCUseCod", A43OrgCUseCod);
               RcdFound4 = 1;
            }
         }
         pr_default.close(12);
      }

      /// <summary>
      /// Mirror of move_next on cursor 13. Rows are skipped while their key is greater, and a
      /// strictly smaller key becomes the new key.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound4 = 0;
         /* Using cursor T000415 */
         pr_default.execute(13, new Object[] {A43OrgCUseCod});
         if ( (pr_default.getStatus(13) != 101) )
         {
            while ( (pr_default.getStatus(13) != 101) && ( StringUtil.StrCmp(T000415_A43OrgCUseCod[0], A43OrgCUseCod) > 0 ) )
            {
               pr_default.readNext(13);
            }
            if ( (pr_default.getStatus(13) != 101) && ( StringUtil.StrCmp(T000415_A43OrgCUseCod[0], A43OrgCUseCod) < 0 ) )
            {
               A43OrgCUseCod = T000415_A43OrgCUseCod[0];
               AssignAttri(sPrefix, false, "A43OrgCUseCod", A43OrgCUseCod);
               RcdFound4 = 1;
            }
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Handles the confirm action. The choice depends on the mode, on whether the key exists
      /// (RcdFound4 from GetKey044), and on whether the key differs from the loaded one
      /// (Z43OrgCUseCod). For example, in update mode with an existing row and an unchanged key,
      /// Update044 runs.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey044( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtOrgCUseCod_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            Insert044( ) ;
            if ( AnyError == 1 )
            {
               // Clearing the focus after a failed insert keeps the focus from being forced onto
               // the key field.
               GX_FocusControl = "";
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // A row exists for the key.
            if ( RcdFound4 == 1 )
            {
               // The key was changed after loading. It is restored and the write is refused
               // instead of updating a different record.
               if ( StringUtil.StrCmp(A43OrgCUseCod, Z43OrgCUseCod) != 0 )
               {
                  A43OrgCUseCod = Z43OrgCUseCod;
                  AssignAttri(sPrefix, false, "A43OrgCUseCod", A43OrgCUseCod);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "ORGCUSECOD");
                  AnyError = 1;
                  GX_FocusControl = edtOrgCUseCod_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtOrgCUseCod_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Update044( ) ;
                  GX_FocusControl = edtOrgCUseCod_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row exists. A new key outside update/delete is inserted.
               if ( ( StringUtil.StrCmp(A43OrgCUseCod, Z43OrgCUseCod) != 0 ) && ! ( IsUpd( ) || IsDlt( ) ) )
               {
                  /* Insert record */
                  GX_FocusControl = edtOrgCUseCod_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  Insert044( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // In update or delete, a missing row is reported as deleted.
                  if ( IsUpd( ) || IsDlt( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "ORGCUSECOD");
                     AnyError = 1;
                     GX_FocusControl = edtOrgCUseCod_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edtOrgCUseCod_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     Insert044( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs after every branch, including failed ones.
         AfterTrn( ) ;
         if ( IsUpd( ) || IsDlt( ) )
         {
            // Return to the caller is requested only after a successful update or delete, and only
            // when sPrefix is empty.
            if ( AnyError == 0 && StringUtil.Len(sPrefix) == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes the loaded record. If the key field differs from the key that was loaded, the key
      /// is restored and an error is added instead, so a different record is never deleted.
      /// </summary>
      protected void btn_delete( )
      {
         if ( StringUtil.StrCmp(A43OrgCUseCod, Z43OrgCUseCod) != 0 )
         {
            A43OrgCUseCod = Z43OrgCUseCod;
            AssignAttri(sPrefix, false, "A43OrgCUseCod", A43OrgCUseCod);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "ORGCUSECOD");
            AnyError = 1;
            GX_FocusControl = edtOrgCUseCod_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtOrgCUseCod_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

   }

}
