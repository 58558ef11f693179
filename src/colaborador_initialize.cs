/*
 * Sets up a web component's client event contract, releases its database cursors on cleanup, and
 * prepares every field and result buffer before a request is handled. InitializeDynEvents tells
 * the client, for each UI event, which server handler runs and which fields go to it and come
 * back. initialize gives every working value an empty string, DateTime.MinValue or a new object,
 * allocates one-element arrays that cursors write into, and hands them to pr_default grouped by
 * cursor index. cleanup flushes output, closes a fixed set of those cursors, and closes
 * connections only when the component is the main program. A second data-store helper, named
 * "AFPRIVADO", defines no cursors at all.
 */
using GeneXus.Metadata;
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;

namespace GeneXus.Programs {
   public partial class colaborador : GXWebComponent
   {
      /// <summary>
      /// Each event is registered with two setEventMetadata calls under the same key. The first
      /// string opens an object holding the handler and iparms (fields sent to the server), and the
      /// second starts with ",oparms:" and ends with the closing brace. They form one valid object
      /// only when joined in this order, so both calls must stay paired and in sequence. Every
      /// event carries dynOrgAreId with A45OrgAreId and dynACarCod with A13ACarCod both in and out,
      /// so the two dynamic lists keep their values across any round trip.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER is the only event that posts the whole form, with the prefix and event-code flags
         // the server uses to route it to this component instance. It also sends the incoming code
         // AV7OrgCUseCod and Gx_mode, whose '@!' picture matches the one used on the list codes.
         setEventMetadata("ENTER","{handler:'componentprocess',iparms:[{postForm:true},{sPrefix:true},{sSFPrefix:true},{sCompEvt:true},{av:'AV7OrgCUseCod',fld:'vORGCUSECOD',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]");
         setEventMetadata("ENTER",",oparms:[{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]}");
         // Refresh reads the two full-name fields A383OrgCNomC and A392OrgJNomC along with the
         // mode, but sends back only the dynamic lists.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A383OrgCNomC',fld:'ORGCNOMC',pic:''},{av:'A392OrgJNomC',fld:'ORGJNOMC',pic:''},{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]}");
         // Handler E15042 receives the record key and name plus AV16Pgmname and AV15Pgmdesc, which
         // initialize sets to "Colaborador". It can return the AV10–AV12 values and rewrite the
         // Caption of the TXT_SCRIPT label.
         setEventMetadata("AFTER TRN","{handler:'E15042',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A43OrgCUseCod',fld:'ORGCUSECOD',pic:''},{av:'A388OrgCUseNom',fld:'ORGCUSENOM',pic:''},{av:'AV16Pgmname',fld:'vPGMNAME',pic:''},{av:'AV15Pgmdesc',fld:'vPGMDESC',pic:''},{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'AV10AActDes',fld:'vAACTDES',pic:''},{av:'AV11AActUsu',fld:'vAACTUSU',pic:''},{av:'AV12AActUsuNom',fld:'vAACTUSUNOM',pic:''},{av:'AV15Pgmdesc',fld:'vPGMDESC',pic:''},{av:'AV16Pgmname',fld:'vPGMNAME',pic:''},{av:'lblTxt_script_Caption',ctrl:'TXT_SCRIPT',prop:'Caption'},{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]}");
         // Clicking IMAGEC sends only the dynamic lists, yet E11044 may return both the code
         // A43OrgCUseCod and its full name A389OrgCUseNomC, so the picked value fills two fields
         // at once.
         setEventMetadata("IMAGEC.CLICK","{handler:'E11044',iparms:[{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]");
         setEventMetadata("IMAGEC.CLICK",",oparms:[{av:'A389OrgCUseNomC',fld:'ORGCUSENOMC',pic:''},{av:'A43OrgCUseCod',fld:'ORGCUSECOD',pic:''},{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]}");
         // IMAGEJ mirrors IMAGEC for the second user. E12044 returns A44OrgJUseCod and
         // A396OrgJUseNomC.
         setEventMetadata("IMAGEJ.CLICK","{handler:'E12044',iparms:[{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]");
         setEventMetadata("IMAGEJ.CLICK",",oparms:[{av:'A396OrgJUseNomC',fld:'ORGJUSENOMC',pic:''},{av:'A44OrgJUseCod',fld:'ORGJUSECOD',pic:''},{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]}");
         // The quoted name marks a user-defined event. E13044 changes only the TXT_SCRIPT caption
         // besides the lists.
         setEventMetadata("'SALIR'","{handler:'E13044',iparms:[{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]");
         setEventMetadata("'SALIR'",",oparms:[{av:'lblTxt_script_Caption',ctrl:'TXT_SCRIPT',prop:'Caption'},{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]}");
         // The entered code goes in with its dependent fields, but the output list leaves the code
         // out. Validation can therefore refresh the name parts, email, state, initials and full
         // name, while the user's entry stays as typed.
         setEventMetadata("VALID_ORGCUSECOD","{handler:'Valid_Orgcusecod',iparms:[{av:'A43OrgCUseCod',fld:'ORGCUSECOD',pic:''},{av:'A388OrgCUseNom',fld:'ORGCUSENOM',pic:''},{av:'A385OrgCUseApePat',fld:'ORGCUSEAPEPAT',pic:''},{av:'A384OrgCUseApeMat',fld:'ORGCUSEAPEMAT',pic:''},{av:'A386OrgCUseEmail',fld:'ORGCUSEEMAIL',pic:''},{av:'A390OrgEstado',fld:'ORGESTADO',pic:''},{av:'A387OrgCUseIniciales',fld:'ORGCUSEINICIALES',pic:''},{av:'A389OrgCUseNomC',fld:'ORGCUSENOMC',pic:''},{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]");
         setEventMetadata("VALID_ORGCUSECOD",",oparms:[{av:'A388OrgCUseNom',fld:'ORGCUSENOM',pic:''},{av:'A385OrgCUseApePat',fld:'ORGCUSEAPEPAT',pic:''},{av:'A384OrgCUseApeMat',fld:'ORGCUSEAPEMAT',pic:''},{av:'A386OrgCUseEmail',fld:'ORGCUSEEMAIL',pic:''},{av:'A390OrgEstado',fld:'ORGESTADO',pic:''},{av:'A387OrgCUseIniciales',fld:'ORGCUSEINICIALES',pic:''},{av:'A389OrgCUseNomC',fld:'ORGCUSENOMC',pic:''},{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]}");
         // The area name A382OrgAreNom travels both ways, so Valid_Orgareid can replace it after
         // the area id changes.
         setEventMetadata("VALID_ORGAREID","{handler:'Valid_Orgareid',iparms:[{av:'A382OrgAreNom',fld:'ORGARENOM',pic:'@!'},{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]");
         setEventMetadata("VALID_ORGAREID",",oparms:[{av:'A382OrgAreNom',fld:'ORGARENOM',pic:'@!'},{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]}");
         // Only the description A161ACarDes is returned. The code itself comes back through the
         // shared list fields.
         setEventMetadata("VALID_ACARCOD","{handler:'Valid_Acarcod',iparms:[{av:'A161ACarDes',fld:'ACARDES',pic:'@!'},{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]");
         setEventMetadata("VALID_ACARCOD",",oparms:[{av:'A161ACarDes',fld:'ACARDES',pic:'@!'},{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]}");
         // This is the second-user counterpart of VALID_ORGCUSECOD. It returns name parts and full
         // name only, with no email, state or initials fields.
         setEventMetadata("VALID_ORGJUSECOD","{handler:'Valid_Orgjusecod',iparms:[{av:'A44OrgJUseCod',fld:'ORGJUSECOD',pic:''},{av:'A395OrgJUseNom',fld:'ORGJUSENOM',pic:''},{av:'A394OrgJUseApePat',fld:'ORGJUSEAPEPAT',pic:''},{av:'A393OrgJUseApeMat',fld:'ORGJUSEAPEMAT',pic:''},{av:'A396OrgJUseNomC',fld:'ORGJUSENOMC',pic:''},{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]");
         setEventMetadata("VALID_ORGJUSECOD",",oparms:[{av:'A395OrgJUseNom',fld:'ORGJUSENOM',pic:''},{av:'A394OrgJUseApePat',fld:'ORGJUSEAPEPAT',pic:''},{av:'A393OrgJUseApeMat',fld:'ORGJUSEAPEMAT',pic:''},{av:'A396OrgJUseNomC',fld:'ORGJUSENOMC',pic:''},{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]}");
         // The date field itself is in neither list. Only the dynamic lists are exchanged when the
         // start date is validated.
         setEventMetadata("VALID_ORGFCHINIREG","{handler:'Valid_Orgfchinireg',iparms:[{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]");
         setEventMetadata("VALID_ORGFCHINIREG",",oparms:[{av:'dynOrgAreId'},{av:'A45OrgAreId',fld:'ORGAREID',pic:'ZZZZZZZZZ9'},{av:'dynACarCod'},{av:'A13ACarCod',fld:'ACARCOD',pic:'@!'}]}");
      }

      /// <summary>
      /// Output is flushed before cursors are closed. Connections are closed only when IsMain is
      /// true, so when the component runs inside another page the connections stay open for that
      /// page.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Each number is a cursor index in pr_default. It selects the buffer group at that position
      /// in the list built in initialize, where group n holds the T0004(n+2) arrays. For example,
      /// close(29) releases the cursor filling T000431_A161ACarDes, and close(1) the one filling
      /// the T00043 arrays. Nine cursors are closed: 1, 17–20 and 27–30.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(29);
         pr_default.close(19);
         pr_default.close(27);
         pr_default.close(17);
         pr_default.close(30);
         pr_default.close(20);
         pr_default.close(28);
         pr_default.close(18);
      }

      /// <summary>
      /// Runs before request processing so that no string, date or collection field is null when
      /// first read. Strings become "", dates become DateTime.MinValue, and objects are freshly
      /// created. Values set near the end (program name, description, today's date) override the
      /// empty ones set earlier, so those lines must stay after the resets.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOAV7OrgCUseCod = "";
         wcpOGx_mode = "";
         Z43OrgCUseCod = "";
         // DateTime.MinValue is the empty value used for every date field in this method,
         // including A391, i391 and Gx_date before it is replaced at the end.
         Z391OrgFchIniReg = DateTime.MinValue;
         Z383OrgCNomC = "";
         Z392OrgJNomC = "";
         Z13ACarCod = "";
         Z44OrgJUseCod = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A43OrgCUseCod = "";
         A13ACarCod = "";
         A44OrgJUseCod = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created per initialization, so form settings do not carry over
         // between instances.
         Form = new GXWebForm();
         sXEvt = "";
         GX_FocusControl = "";
         lblTxt_cabecera_Jsonclick = "";
         sStyleString = "";
         lblTextblock1_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgImagec_Jsonclick = "";
         A389OrgCUseNomC = "";
         lblTextblock2_Jsonclick = "";
         imgImagej_Jsonclick = "";
         A396OrgJUseNomC = "";
         A391OrgFchIniReg = DateTime.MinValue;
         bttBtn_cancel_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         lblTxt_script_Jsonclick = "";
         lblTxt_html_Jsonclick = "";
         A383OrgCNomC = "";
         A392OrgJNomC = "";
         A388OrgCUseNom = "";
         A385OrgCUseApePat = "";
         A384OrgCUseApeMat = "";
         A387OrgCUseIniciales = "";
         A395OrgJUseNom = "";
         A394OrgJUseApePat = "";
         A393OrgJUseApeMat = "";
         Gx_date = DateTime.MinValue;
         A161ACarDes = "";
         A386OrgCUseEmail = "";
         A390OrgEstado = "";
         A382OrgAreNom = "";
         AV16Pgmname = "";
         AV15Pgmdesc = "";
         // Starts as an empty property collection and is filled later during processing.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode4 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Both the request wrapper and AV8WEBSESSION below come from the current context, so
         // initialize needs a live request context.
         AV9HttpRequest = new GxHttpRequest( context);
         AV10AActDes = "";
         AV11AActUsu = "";
         // Takes the session belonging to the current context.
         AV8WEBSESSION = context.GetSession();
         AV12AActUsuNom = "";
         Z388OrgCUseNom = "";
         Z385OrgCUseApePat = "";
         Z384OrgCUseApeMat = "";
         Z386OrgCUseEmail = "";
         Z390OrgEstado = "";
         Z382OrgAreNom = "";
         Z161ACarDes = "";
         Z395OrgJUseNom = "";
         Z394OrgJUseApePat = "";
         Z393OrgJUseApeMat = "";
         // From here on, each result buffer is a one-element array that a cursor fills in slot [0]
         // when it fetches a row. Each bool array sits beside the value array of the same column
         // as its companion flag. Some columns, such as T00044_A161ACarDes, have no flag array.
         T00047_A382OrgAreNom = new string[] {""} ;
         T00047_n382OrgAreNom = new bool[] {false} ;
         T00044_A161ACarDes = new string[] {""} ;
         T00045_A388OrgCUseNom = new string[] {""} ;
         T00045_n388OrgCUseNom = new bool[] {false} ;
         T00045_A385OrgCUseApePat = new string[] {""} ;
         T00045_n385OrgCUseApePat = new bool[] {false} ;
         T00045_A384OrgCUseApeMat = new string[] {""} ;
         T00045_n384OrgCUseApeMat = new bool[] {false} ;
         T00045_A386OrgCUseEmail = new string[] {""} ;
         T00045_n386OrgCUseEmail = new bool[] {false} ;
         T00045_A390OrgEstado = new string[] {""} ;
         T00045_n390OrgEstado = new bool[] {false} ;
         T00048_A388OrgCUseNom = new string[] {""} ;
         T00048_n388OrgCUseNom = new bool[] {false} ;
         T00048_A385OrgCUseApePat = new string[] {""} ;
         T00048_n385OrgCUseApePat = new bool[] {false} ;
         T00048_A384OrgCUseApeMat = new string[] {""} ;
         T00048_n384OrgCUseApeMat = new bool[] {false} ;
         T00048_A386OrgCUseEmail = new string[] {""} ;
         T00048_n386OrgCUseEmail = new bool[] {false} ;
         T00048_A390OrgEstado = new string[] {""} ;
         T00048_n390OrgEstado = new bool[] {false} ;
         T00048_A382OrgAreNom = new string[] {""} ;
         T00048_n382OrgAreNom = new bool[] {false} ;
         T00048_A161ACarDes = new string[] {""} ;
         // T00048 is the widest buffer group. It gathers the record's own columns plus every
         // looked-up name, area and description, 32 arrays in all.
         T00048_A391OrgFchIniReg = new DateTime[] {DateTime.MinValue} ;
         T00048_n391OrgFchIniReg = new bool[] {false} ;
         T00048_A395OrgJUseNom = new string[] {""} ;
         T00048_n395OrgJUseNom = new bool[] {false} ;
         T00048_A394OrgJUseApePat = new string[] {""} ;
         T00048_n394OrgJUseApePat = new bool[] {false} ;
         T00048_A393OrgJUseApeMat = new string[] {""} ;
         T00048_n393OrgJUseApeMat = new bool[] {false} ;
         T00048_A383OrgCNomC = new string[] {""} ;
         T00048_n383OrgCNomC = new bool[] {false} ;
         T00048_A392OrgJNomC = new string[] {""} ;
         T00048_n392OrgJNomC = new bool[] {false} ;
         T00048_A13ACarCod = new string[] {""} ;
         T00048_n13ACarCod = new bool[] {false} ;
         T00048_A43OrgCUseCod = new string[] {""} ;
         T00048_A44OrgJUseCod = new string[] {""} ;
         T00048_n44OrgJUseCod = new bool[] {false} ;
         // new long[1] leaves the single element at 0, the numeric counterpart of the "" used for
         // strings.
         T00048_A45OrgAreId = new long[1] ;
         T00048_n45OrgAreId = new bool[] {false} ;
         T00046_A395OrgJUseNom = new string[] {""} ;
         T00046_n395OrgJUseNom = new bool[] {false} ;
         T00046_A394OrgJUseApePat = new string[] {""} ;
         T00046_n394OrgJUseApePat = new bool[] {false} ;
         T00046_A393OrgJUseApeMat = new string[] {""} ;
         T00046_n393OrgJUseApeMat = new bool[] {false} ;
         T00049_A388OrgCUseNom = new string[] {""} ;
         T00049_n388OrgCUseNom = new bool[] {false} ;
         T00049_A385OrgCUseApePat = new string[] {""} ;
         T00049_n385OrgCUseApePat = new bool[] {false} ;
         T00049_A384OrgCUseApeMat = new string[] {""} ;
         T00049_n384OrgCUseApeMat = new bool[] {false} ;
         T00049_A386OrgCUseEmail = new string[] {""} ;
         T00049_n386OrgCUseEmail = new bool[] {false} ;
         T00049_A390OrgEstado = new string[] {""} ;
         T00049_n390OrgEstado = new bool[] {false} ;
         T000410_A382OrgAreNom = new string[] {""} ;
         T000410_n382OrgAreNom = new bool[] {false} ;
         T000411_A161ACarDes = new string[] {""} ;
         T000412_A395OrgJUseNom = new string[] {""} ;
         T000412_n395OrgJUseNom = new bool[] {false} ;
         T000412_A394OrgJUseApePat = new string[] {""} ;
         T000412_n394OrgJUseApePat = new bool[] {false} ;
         T000412_A393OrgJUseApeMat = new string[] {""} ;
         T000412_n393OrgJUseApeMat = new bool[] {false} ;
         T000413_A43OrgCUseCod = new string[] {""} ;
         T00043_A391OrgFchIniReg = new DateTime[] {DateTime.MinValue} ;
         T00043_n391OrgFchIniReg = new bool[] {false} ;
         T00043_A383OrgCNomC = new string[] {""} ;
         T00043_n383OrgCNomC = new bool[] {false} ;
         T00043_A392OrgJNomC = new string[] {""} ;
         T00043_n392OrgJNomC = new bool[] {false} ;
         T00043_A13ACarCod = new string[] {""} ;
         T00043_n13ACarCod = new bool[] {false} ;
         T00043_A43OrgCUseCod = new string[] {""} ;
         T00043_A44OrgJUseCod = new string[] {""} ;
         T00043_n44OrgJUseCod = new bool[] {false} ;
         T00043_A45OrgAreId = new long[1] ;
         T00043_n45OrgAreId = new bool[] {false} ;
         T000414_A43OrgCUseCod = new string[] {""} ;
         T000415_A43OrgCUseCod = new string[] {""} ;
         T00042_A391OrgFchIniReg = new DateTime[] {DateTime.MinValue} ;
         T00042_n391OrgFchIniReg = new bool[] {false} ;
         T00042_A383OrgCNomC = new string[] {""} ;
         T00042_n383OrgCNomC = new bool[] {false} ;
         T00042_A392OrgJNomC = new string[] {""} ;
         T00042_n392OrgJNomC = new bool[] {false} ;
         T00042_A13ACarCod = new string[] {""} ;
         T00042_n13ACarCod = new bool[] {false} ;
         T00042_A43OrgCUseCod = new string[] {""} ;
         T00042_A44OrgJUseCod = new string[] {""} ;
         T00042_n44OrgJUseCod = new bool[] {false} ;
         T00042_A45OrgAreId = new long[1] ;
         T00042_n45OrgAreId = new bool[] {false} ;
         T000419_A388OrgCUseNom = new string[] {""} ;
         T000419_n388OrgCUseNom = new bool[] {false} ;
         T000419_A385OrgCUseApePat = new string[] {""} ;
         T000419_n385OrgCUseApePat = new bool[] {false} ;
         T000419_A384OrgCUseApeMat = new string[] {""} ;
         T000419_n384OrgCUseApeMat = new bool[] {false} ;
         T000419_A386OrgCUseEmail = new string[] {""} ;
         T000419_n386OrgCUseEmail = new bool[] {false} ;
         T000419_A390OrgEstado = new string[] {""} ;
         T000419_n390OrgEstado = new bool[] {false} ;
         T000420_A382OrgAreNom = new string[] {""} ;
         T000420_n382OrgAreNom = new bool[] {false} ;
         T000421_A161ACarDes = new string[] {""} ;
         T000422_A395OrgJUseNom = new string[] {""} ;
         T000422_n395OrgJUseNom = new bool[] {false} ;
         T000422_A394OrgJUseApePat = new string[] {""} ;
         T000422_n394OrgJUseApePat = new bool[] {false} ;
         T000422_A393OrgJUseApeMat = new string[] {""} ;
         T000422_n393OrgJUseApeMat = new bool[] {false} ;
         // These groups read other tables: T000423 gets three ids, T000424 an id plus a permission
         // string, T000425 a project id, and T000426 a user code.
         T000423_A71TABL_ID = new long[1] ;
         T000423_A122TARE_ID = new long[1] ;
         T000423_A130TARE_ACT_ID = new long[1] ;
         T000424_A71TABL_ID = new long[1] ;
         T000424_A81TABL_PERM_USUARIO = new string[] {""} ;
         T000425_A16ProyId = new string[] {""} ;
         T000426_A43OrgCUseCod = new string[] {""} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // Starts the same as A391OrgFchIniReg and Z391OrgFchIniReg, at the empty date.
         i391OrgFchIniReg = DateTime.MinValue;
         sCtrlAV7OrgCUseCod = "";
         sCtrlGx_mode = "";
         // Two separate message lists are created, so messages in one do not appear in the other.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // Two empty string collections are created in parallel and filled later.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // T000427 returns area id, name and a state column. T000428 returns code and description.
         // In the pr_default list, T000427_A45OrgAreId and T000428_A13ACarCod are passed without
         // their flag arrays even though flag arrays are allocated here.
         T000427_A45OrgAreId = new long[1] ;
         T000427_n45OrgAreId = new bool[] {false} ;
         T000427_A382OrgAreNom = new string[] {""} ;
         T000427_n382OrgAreNom = new bool[] {false} ;
         T000427_A199AREEST_REG = new string[] {""} ;
         T000427_n199AREEST_REG = new bool[] {false} ;
         T000428_A13ACarCod = new string[] {""} ;
         T000428_n13ACarCod = new bool[] {false} ;
         T000428_A161ACarDes = new string[] {""} ;
         T000429_A388OrgCUseNom = new string[] {""} ;
         T000429_n388OrgCUseNom = new bool[] {false} ;
         T000429_A385OrgCUseApePat = new string[] {""} ;
         T000429_n385OrgCUseApePat = new bool[] {false} ;
         T000429_A384OrgCUseApeMat = new string[] {""} ;
         T000429_n384OrgCUseApeMat = new bool[] {false} ;
         T000429_A386OrgCUseEmail = new string[] {""} ;
         T000429_n386OrgCUseEmail = new bool[] {false} ;
         T000429_A390OrgEstado = new string[] {""} ;
         T000429_n390OrgEstado = new bool[] {false} ;
         Z387OrgCUseIniciales = "";
         Z389OrgCUseNomC = "";
         T000430_A382OrgAreNom = new string[] {""} ;
         T000430_n382OrgAreNom = new bool[] {false} ;
         T000431_A161ACarDes = new string[] {""} ;
         T000432_A395OrgJUseNom = new string[] {""} ;
         T000432_n395OrgJUseNom = new bool[] {false} ;
         T000432_A394OrgJUseApePat = new string[] {""} ;
         T000432_n394OrgJUseApePat = new bool[] {false} ;
         T000432_A393OrgJUseApeMat = new string[] {""} ;
         T000432_n393OrgJUseApeMat = new bool[] {false} ;
         Z396OrgJUseNomC = "";
         // No buffers are passed because colaborador__afprivado defines no cursors.
         pr_afprivado = new DataStoreProvider(context, new colaborador__afprivado(), new Object[][] {
         }
         );
         // Passes 31 buffer groups whose position is the cursor index: group 0 is T00042 and group
         // 30 is T000432. Groups 14–16 are empty because those cursors return no columns. Inside a
         // group, arrays are handed over by position, so inserting, removing or reordering one
         // shifts every later value into the wrong field. Any change here must also keep the
         // indices in CloseOpenCursors in step.
         pr_default = new DataStoreProvider(context, new colaborador__default(), new Object[][] {new Object[]{
         T00042_A391OrgFchIniReg, T00042_n391OrgFchIniReg, T00042_A383OrgCNomC, T00042_n383OrgCNomC, T00042_A392OrgJNomC, T00042_n392OrgJNomC, T00042_A13ACarCod, T00042_n13ACarCod, T00042_A43OrgCUseCod, T00042_A44OrgJUseCod,
         T00042_n44OrgJUseCod, T00042_A45OrgAreId, T00042_n45OrgAreId
         }
         , new Object[] {
         T00043_A391OrgFchIniReg, T00043_n391OrgFchIniReg, T00043_A383OrgCNomC, T00043_n383OrgCNomC, T00043_A392OrgJNomC, T00043_n392OrgJNomC, T00043_A13ACarCod, T00043_n13ACarCod, T00043_A43OrgCUseCod, T00043_A44OrgJUseCod,
         T00043_n44OrgJUseCod, T00043_A45OrgAreId, T00043_n45OrgAreId
         }
         , new Object[] {
         T00044_A161ACarDes
         }
         , new Object[] {
         T00045_A388OrgCUseNom, T00045_n388OrgCUseNom, T00045_A385OrgCUseApePat, T00045_n385OrgCUseApePat, T00045_A384OrgCUseApeMat, T00045_n384OrgCUseApeMat, T00045_A386OrgCUseEmail, T00045_n386OrgCUseEmail, T00045_A390OrgEstado, T00045_n390OrgEstado
         }
         , new Object[] {
         T00046_A395OrgJUseNom, T00046_n395OrgJUseNom, T00046_A394OrgJUseApePat, T00046_n394OrgJUseApePat, T00046_A393OrgJUseApeMat, T00046_n393OrgJUseApeMat
         }
         , new Object[] {
         T00047_A382OrgAreNom, T00047_n382OrgAreNom
         }
         , new Object[] {
         T00048_A388OrgCUseNom, T00048_n388OrgCUseNom, T00048_A385OrgCUseApePat, T00048_n385OrgCUseApePat, T00048_A384OrgCUseApeMat, T00048_n384OrgCUseApeMat, T00048_A386OrgCUseEmail, T00048_n386OrgCUseEmail, T00048_A390OrgEstado, T00048_n390OrgEstado,
         T00048_A382OrgAreNom, T00048_n382OrgAreNom, T00048_A161ACarDes, T00048_A391OrgFchIniReg, T00048_n391OrgFchIniReg, T00048_A395OrgJUseNom, T00048_n395OrgJUseNom, T00048_A394OrgJUseApePat, T00048_n394OrgJUseApePat, T00048_A393OrgJUseApeMat,
         T00048_n393OrgJUseApeMat, T00048_A383OrgCNomC, T00048_n383OrgCNomC, T00048_A392OrgJNomC, T00048_n392OrgJNomC, T00048_A13ACarCod, T00048_n13ACarCod, T00048_A43OrgCUseCod, T00048_A44OrgJUseCod, T00048_n44OrgJUseCod,
         T00048_A45OrgAreId, T00048_n45OrgAreId
         }
         , new Object[] {
         T00049_A388OrgCUseNom, T00049_n388OrgCUseNom, T00049_A385OrgCUseApePat, T00049_n385OrgCUseApePat, T00049_A384OrgCUseApeMat, T00049_n384OrgCUseApeMat, T00049_A386OrgCUseEmail, T00049_n386OrgCUseEmail, T00049_A390OrgEstado, T00049_n390OrgEstado
         }
         , new Object[] {
         T000410_A382OrgAreNom, T000410_n382OrgAreNom
         }
         , new Object[] {
         T000411_A161ACarDes
         }
         , new Object[] {
         T000412_A395OrgJUseNom, T000412_n395OrgJUseNom, T000412_A394OrgJUseApePat, T000412_n394OrgJUseApePat, T000412_A393OrgJUseApeMat, T000412_n393OrgJUseApeMat
         }
         , new Object[] {
         T000413_A43OrgCUseCod
         }
         , new Object[] {
         T000414_A43OrgCUseCod
         }
         , new Object[] {
         T000415_A43OrgCUseCod
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         T000419_A388OrgCUseNom, T000419_n388OrgCUseNom, T000419_A385OrgCUseApePat, T000419_n385OrgCUseApePat, T000419_A384OrgCUseApeMat, T000419_n384OrgCUseApeMat, T000419_A386OrgCUseEmail, T000419_n386OrgCUseEmail, T000419_A390OrgEstado, T000419_n390OrgEstado
         }
         , new Object[] {
         T000420_A382OrgAreNom, T000420_n382OrgAreNom
         }
         , new Object[] {
         T000421_A161ACarDes
         }
         , new Object[] {
         T000422_A395OrgJUseNom, T000422_n395OrgJUseNom, T000422_A394OrgJUseApePat, T000422_n394OrgJUseApePat, T000422_A393OrgJUseApeMat, T000422_n393OrgJUseApeMat
         }
         , new Object[] {
         T000423_A71TABL_ID, T000423_A122TARE_ID, T000423_A130TARE_ACT_ID
         }
         , new Object[] {
         T000424_A71TABL_ID, T000424_A81TABL_PERM_USUARIO
         }
         , new Object[] {
         T000425_A16ProyId
         }
         , new Object[] {
         T000426_A43OrgCUseCod
         }
         , new Object[] {
         T000427_A45OrgAreId, T000427_A382OrgAreNom, T000427_n382OrgAreNom, T000427_A199AREEST_REG, T000427_n199AREEST_REG
         }
         , new Object[] {
         T000428_A13ACarCod, T000428_A161ACarDes
         }
         , new Object[] {
         T000429_A388OrgCUseNom, T000429_n388OrgCUseNom, T000429_A385OrgCUseApePat, T000429_n385OrgCUseApePat, T000429_A384OrgCUseApeMat, T000429_n384OrgCUseApeMat, T000429_A386OrgCUseEmail, T000429_n386OrgCUseEmail, T000429_A390OrgEstado, T000429_n390OrgEstado
         }
         , new Object[] {
         T000430_A382OrgAreNom, T000430_n382OrgAreNom
         }
         , new Object[] {
         T000431_A161ACarDes
         }
         , new Object[] {
         T000432_A395OrgJUseNom, T000432_n395OrgJUseNom, T000432_A394OrgJUseApePat, T000432_n394OrgJUseApePat, T000432_A393OrgJUseApeMat, T000432_n393OrgJUseApeMat
         }
         }
         );
         // Overrides the empty values set earlier. These names are sent to the AFTER TRN handler
         // according to the event metadata.
         AV16Pgmname = "Colaborador";
         AV15Pgmdesc = "Colaborador";
         // Set false after the provider is built, alongside the empty start date assigned earlier.
         n391OrgFchIniReg = false;
         // Replaces DateTime.MinValue with today's date from the context, so Gx_date is set only
         // once initialize finishes.
         Gx_date = DateTimeUtil.Today( context);
      }
   }

   /// <summary>
   /// Data-store helper for the store named AFPRIVADO. It defines no cursors, so its result and
   /// parameter hooks have nothing to do.
   /// </summary>
   public class colaborador__afprivado : DataStoreHelperBase, IDataStoreHelper
   {

      /// <summary>
      /// Static, so one definition array is shared by all instances. cursorDefinitions fills it on
      /// first use.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Builds the definitions first, then returns an empty cursor array. The provider built in
      /// initialize therefore has no cursor to open for this store.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      /// <summary>
      /// Assigns def only while it is null, so later calls reuse the same empty array.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// Empty because there are no cursors whose rows would need copying into buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Empty because no cursor takes parameters.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// The name returned here identifies the data store; pr_afprivado is bound to it through this
      /// helper.
      /// </summary>
      public String getDataStoreName( )
      {
         return "AFPRIVADO" ;
      }
   }

}
