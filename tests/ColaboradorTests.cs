/*
 * Tests drive the colaborador web component end to end without a web server. Send builds an
 * ASP.NET Core DefaultHttpContext from a query string, an optional URL-encoded form and an
 * optional session cookie, runs it through GXRouting.Serve and returns the response body as text.
 * Open fetches the component's HTML under prefix W0010, and Fields turns that HTML back into the
 * form a browser would post. Event and Enter post an ajax event and parse the JSON answer, which
 * Messages and Value read. Sql checks what the events left in the database, after the constructor
 * has rerun schema.sql for each test instance that xUnit creates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Programs;
using Microsoft.AspNetCore.Http;
using Npgsql;
using Xunit;

/* Each test drives colaborador through the request entry that the host maps, on the schema's sample
   data, laid anew before every test: users U001-U004, areas 1 and 2 active and 3 inactive, cargos ANA,
   JEF, PRG, and the row U001 (area 1, cargo ANA, boss U002, 01/03/2024). */
public class ColaboradorTests
{
   /// <summary>
   /// Read once from connections.json beside the test binaries. A missing file or a missing
   /// "Default" property throws during type initialization, so every test fails.
   /// </summary>
   private static readonly String ConnectionString = JsonDocument.Parse( File.ReadAllText( Path.Combine( AppContext.BaseDirectory, "connections.json"))).RootElement.GetProperty( "Default").GetString();

   public ColaboradorTests( )
   {
      Sql( File.ReadAllText( Path.Combine( AppContext.BaseDirectory, "schema.sql")));
   }

   /// <summary>
   /// Opens a new connection per call and returns the first column of the first row, or null when
   /// no row comes back. Postgres counts arrive as long, hence the 1L-style expectations below.
   /// </summary>
   private static Object Sql( String sql )
   {
      using NpgsqlConnection connection = new NpgsqlConnection( ConnectionString);
      connection.Open();
      return new NpgsqlCommand( sql, connection).ExecuteScalar();
   }

   /// <summary>
   /// With no form the request is a GET, otherwise a form-encoded POST. The query always gets a
   /// leading "?", which GetNextPar strips before splitting on commas. Serve is waited on
   /// synchronously, and its output is captured in a MemoryStream that replaces the response body.
   /// </summary>
   private static String Send( String query , Dictionary<String, String> form = null , String session = null )
   {
      DefaultHttpContext http = new DefaultHttpContext();
      http.Request.Method = form == null ? "GET" : "POST";
      http.Request.QueryString = new QueryString( "?" + query);
      if ( form != null )
      {
         http.Request.ContentType = "application/x-www-form-urlencoded";
         http.Request.Body = new MemoryStream( Encoding.UTF8.GetBytes( String.Join( "&", form.Select( f => WebUtility.UrlEncode( f.Key) + "=" + WebUtility.UrlEncode( f.Value)))));
      }
      if ( session != null )
      {
         http.Request.Headers.Cookie = GxWebSession.CookieName + "=" + session;
      }
      MemoryStream body = new MemoryStream();
      http.Response.Body = body;
      GXRouting.Serve( http, ( ) => new colaborador()).GetAwaiter().GetResult();
      return Encoding.UTF8.GetString( body.ToArray());
   }

   private static String Open( String code , String mode )
   {
      // The component's parameters, read one by one by GetNextPar: prefix W0010, an empty third
      // parameter, then the key and the mode (UPD, DSP, INS or DLT).
      return Send( "dyncomponent,W0010,," + code + "," + mode);
   }

   /* What a browser posts of the form: its enabled inputs and the selected options. */
   private static Dictionary<String, String> Fields( String html )
   {
      // Only hidden and text inputs without " disabled" are kept, so a key field that UPD shows
      // disabled is not posted. The regex expects name before value within a tag. Two inputs with
      // the same name would make ToDictionary throw.
      Dictionary<String, String> fields = Regex.Matches( html, "<input type=\"(?:hidden|text)\"[^>]*>").Where( m => ! m.Value.Contains( " disabled"))
         .Select( m => Regex.Match( m.Value, "name=\"([^\"]*)\".*value=\"([^\"]*)\"")).ToDictionary( m => m.Groups[1].Value, m => WebUtility.HtmlDecode( m.Groups[2].Value));
      foreach ( Match select in Regex.Matches( html, "<select id=\"([^\"]*)\".*?</select>") )
      {
         // The select's id serves as the posted name. A select with no selected option gives "",
         // because a failed Match yields an empty group value.
         fields[select.Groups[1].Value] = Regex.Match( select.Value, "<option value=\"([^\"]*)\" selected").Groups[1].Value;
      }
      return fields;
   }

   private static JsonElement Event( String eventName , Dictionary<String, String> fields , String session = null )
   {
      // Serve looks up _EventName in the object's event table, and Dispatch reads fields under the
      // _CmpPrefix. This changes the caller's dictionary. An event missing from the table would
      // get HTML back, which JsonDocument.Parse rejects.
      fields["_EventName"] = eventName;
      fields["_CmpPrefix"] = "W0010";
      return JsonDocument.Parse( Send( "", fields, session)).RootElement;
   }

   private static JsonElement Enter( String code , String mode , Dictionary<String, String> changes , String session = null )
   {
      // Keys in changes come without the prefix; for example, "ACARCOD" becomes "W0010ACARCOD"
      // before the ENTER post.
      Dictionary<String, String> fields = Fields( Open( code, mode));
      foreach ( KeyValuePair<String, String> change in changes )
      {
         fields["W0010" + change.Key] = change.Value;
      }
      return Event( "ENTER", fields, session);
   }

   private static String Messages( JsonElement answer )
   {
      // Message texts are joined by "|" in answer order; an answer with no messages gives "".
      return String.Join( "|", answer.GetProperty( "messages").EnumerateArray().Select( m => m.GetProperty( "text").GetString()));
   }

   private static String Value( JsonElement answer , String name )
   {
      return answer.GetProperty( "values").GetProperty( "W0010" + name).GetString();
   }

   /// <summary>
   /// The date is day/month/year, so 05/01/2025 is 5 January and is stored as 2025-01-05, as the
   /// insert test checks.
   /// </summary>
   private static Dictionary<String, String> NewRow( String code ) => new Dictionary<String, String> {
      {"ORGCUSECOD", code}, {"ORGAREID", "2"}, {"ACARCOD", "PRG"}, {"ORGJUSECOD", "U002"}, {"ORGFCHINIREG", "05/01/2025"} };

   [Fact]
   public void OpenTheFormInEachMode( )
   {
      // In UPD the key comes back disabled, and the user, area, cargo and boss lookups are filled
      // from the sample row.
      String upd = Open( "U001", "UPD");
      Assert.Contains( "name=\"W0010ORGCUSECOD\" value=\"U001\" class=\"Attribute\" disabled", upd);
      Assert.Contains( "value=\"JUAN PEREZ GARCIA\"", upd);
      Assert.Contains( "<option value=\"1\" selected>SISTEMAS</option>", upd);
      Assert.Contains( "<option value=\"ANA\" selected>ANALISTA</option>", upd);
      Assert.Contains( "name=\"W0010ORGJUSECOD\" value=\"U002\"", upd);
      Assert.Contains( "value=\"MARIA LOPEZ TORRES\"", upd);
      Assert.Contains( "value=\"01/03/2024\"", upd);
      Assert.DoesNotContain( "ARCHIVO", upd);
      Assert.Contains( "data-gx-evt=\"ENTER\"/>", upd);
      Assert.Contains( "data-gx-evt=\"ENTER\" disabled", Open( "U001", "DSP"));
      String ins = Open( "", "INS");
      Assert.Contains( "name=\"W0010ORGCUSECOD\" value=\"\" class=\"Attribute\"/>", ins);
      Assert.Contains( "value=\"" + DateTime.Today.ToString( "dd/MM/yyyy") + "\"", ins);
      // An unknown key leaves the combos without a selection and the boss empty, rather than
      // failing the page.
      String unknown = Open( "U009", "UPD");
      Assert.DoesNotContain( "selected>SISTEMAS", unknown);
      Assert.DoesNotContain( "value=\"U002\"", unknown);
   }

   [Fact]
   public void CombosAndLookupsAnswerFromTheDatabase( )
   {
      // Inactive area 3 is absent from the list, and the areas come sorted by name rather than by
      // id. The area placeholder has code "0", while the cargo placeholder below has an empty
      // code.
      Assert.Equal( "[[{\"c\":\"0\",\"d\":\"[--Seleccionar--]\"},{\"c\":\"2\",\"d\":\"CONTABILIDAD\"},{\"c\":\"1\",\"d\":\"SISTEMAS\"}]]", Send( "gxajaxCallCrl_ORGAREID"));
      Assert.StartsWith( "[[{\"c\":\"\",\"d\":\"[--SELECCIONAR--]\"},{\"c\":\"ANA\",\"d\":\"ANALISTA\"},", Send( "gxajaxCallCrl_ACARCOD"));
      Assert.Equal( "[[\"JUAN\",\"PEREZ\",\"GARCIA\",\"jperez@afprivado.pe\",\"A\"]]", Send( "gxajaxExecAct_gxLoad_15,U001"));
      // An unknown user gives empty strings for all five fields, with 101 appended after the list.
      Assert.Equal( "[[\"\",\"\",\"\",\"\",\"\"],101]", Send( "gxajaxExecAct_gxLoad_15,U009"));
      Assert.Equal( "[[\"SISTEMAS\"]]", Send( "gxajaxExecAct_gxLoad_17,1"));
      Assert.Equal( "[[\"\"],101]", Send( "gxajaxExecAct_gxLoad_17,9"));
      Assert.Equal( "[[\"JEFE DE AREA\"]]", Send( "gxajaxExecAct_gxLoad_14,JEF"));
      Assert.Equal( "[[\"MARIA\",\"LOPEZ\",\"TORRES\"]]", Send( "gxajaxExecAct_gxLoad_16,U002"));
      Assert.Equal( "[[\"\",\"\",\"\"],101]", Send( "gxajaxExecAct_gxLoad_16,U009"));
   }

   [Fact]
   public void EnterInsertsUpdatesAndDeletesThenRecordsTheActivity( )
   {
      // The session cookie s1 carries the acting user, U004. The activity row records that user
      // and that user's name, not the inserted collaborator.
      GxWebSession.Open( "s1").Set( "UseCod", "U004");
      JsonElement inserted = Enter( "", "INS", NewRow( "U003"), "s1");
      Assert.Equal( "Los datos han sido agregados.", Messages( inserted));
      Assert.Contains( "modal('hide')", inserted.GetProperty( "props").GetProperty( "W0010TXT_SCRIPT").GetProperty( "Caption").GetString());
      Assert.Equal( "2025-01-05 2 PRG U002", Sql( "SELECT OrgFchIniReg || ' ' || OrgAreId || ' ' || ACarCod || ' ' || OrgJUseCod FROM Colaborador WHERE OrgCUseCod = 'U003'"));
      Assert.Equal( "INS Colaborador U003 CARLOS|U004|ANA FLORES VARGAS|Colaborador", Sql( "SELECT AActDes || '|' || AActUsu || '|' || AActUsuNom || '|' || AActPgmNom FROM AuditoriaActividad"));

      // Single-digit parts are accepted: 7/2/2025 is traced to 2025-02-07.
      JsonElement updated = Enter( "U003", "UPD", new Dictionary<String, String> { {"ORGAREID", "1"}, {"ACARCOD", "JEF"}, {"ORGJUSECOD", "U001"}, {"ORGFCHINIREG", "7/2/2025"} });
      Assert.Equal( "Los datos han sido modificados.", Messages( updated));
      Assert.Equal( "2025-02-07 1 JEF U001", Sql( "SELECT OrgFchIniReg || ' ' || OrgAreId || ' ' || ACarCod || ' ' || OrgJUseCod FROM Colaborador WHERE OrgCUseCod = 'U003'"));

      Dictionary<String, String> delete = Fields( Open( "U003", "DLT"));
      Assert.Equal( "Los datos han sido eliminados.", Messages( Event( "ENTER", delete)));
      // A second ENTER on the same already-deleted form is answered with a message and does not
      // fail. Deleting U004, which was never a collaborator, gives the same message.
      Assert.Equal( "El registro ya no existe.", Messages( Event( "ENTER", delete)));
      Assert.Equal( "El registro ya no existe.", Messages( Enter( "U004", "DLT", new Dictionary<String, String>())));
      // Only sample row U001 remains. The three activity rows are the insert, the update and the
      // one successful delete; the refused deletes add none.
      Assert.Equal( 1L, Sql( "SELECT count(*) FROM Colaborador"));
      Assert.Equal( 3L, Sql( "SELECT count(*) FROM AuditoriaActividad"));
   }

   [Fact]
   public void EnterRefusesWhatTheChecksReject( )
   {
      JsonElement unknown = Enter( "", "INS", new Dictionary<String, String> { {"ORGCUSECOD", "U009"}, {"ORGAREID", "7"}, {"ACARCOD", "XXX"}, {"ORGJUSECOD", "U008"}, {"ORGFCHINIREG", "31/12/1752"} });
      // All five checks are reported in one answer, in field order, rather than stopping at the
      // first failure.
      Assert.Equal( "No existe 'Colaborador'.|No existe 'Area'.|No existe 'Cargos'.|Campo Fecha de Inicio de Registro fuera de rango|No existe 'Jefe'.", Messages( unknown));
      Assert.Equal( "Ya existe un registro con la misma clave.", Messages( Enter( "", "INS", NewRow( "U001"))));
      Assert.Equal( 1L, Sql( "SELECT count(*) FROM Colaborador"));
      // An impossible date such as 31 February is refused, and the stored date stays unchanged.
      Assert.Equal( "Fecha de Inicio de Registro: la fecha no es válida.", Messages( Enter( "U001", "UPD", new Dictionary<String, String> { {"ORGFCHINIREG", "31/02/2024"} })));
      Assert.Equal( "2024-03-01", Sql( "SELECT OrgFchIniReg::text FROM Colaborador"));

      Dictionary<String, String> read = Fields( Open( "U001", "UPD"));
      // The row changes after the form was read, so the posted JEF is refused as a concurrent
      // change, and the other writer's PRG stays.
      Sql( "UPDATE Colaborador SET ACarCod = 'PRG'");
      read["W0010ACARCOD"] = "JEF";
      Assert.Equal( "Los datos de Colaborador fueron modificados por otro usuario después de leerlos.", Messages( Event( "ENTER", read)));
      Assert.Equal( "PRG", Sql( "SELECT ACarCod FROM Colaborador"));

      Sql( "INSERT INTO TableroTareaActividad VALUES (1, 1, 1, 'U001'); INSERT INTO TableroPermiso VALUES (1, 'U001'); INSERT INTO Proyecto VALUES ('P1', 'U001')");
      // Each referencing table gives its own message, and the row survives.
      Assert.Equal( "No se puede eliminar: hay registros en TableroTareaActividad que lo referencian.|No se puede eliminar: hay registros en TableroPermiso que lo referencian.|No se puede eliminar: hay registros en Proyecto que lo referencian.", Messages( Enter( "U001", "DLT", new Dictionary<String, String>())));
      Assert.Equal( 1L, Sql( "SELECT count(*) FROM Colaborador"));

      Dictionary<String, String> display = Fields( Open( "U001", "DSP"));
      display["W0010ACARCOD"] = "JEF";
      // ENTER in DSP mode answers nothing and writes nothing. The zero activity count covers every
      // refused entry in this test.
      Assert.Equal( "", Messages( Event( "ENTER", display)));
      Assert.Equal( "PRG", Sql( "SELECT ACarCod FROM Colaborador"));
      Assert.Equal( 0L, Sql( "SELECT count(*) FROM AuditoriaActividad"));
   }

   [Fact]
   public void FieldChecksAnswerTheLookedUpValuesOrNoExiste( )
   {
      // Only the field being checked is posted. The looked-up values come back under W0010 plus
      // the generated attribute names.
      JsonElement found = Event( "VALID_ORGCUSECOD", new Dictionary<String, String> { {"W0010ORGCUSECOD", "U003"} });
      Assert.Equal( "", Messages( found));
      Assert.Equal( "CARLOS RAMIREZ SOTO", Value( found, "A389OrgCUseNomC"));
      Assert.Equal( "CR", Value( found, "A387OrgCUseIniciales"));
      Assert.Equal( "cramirez@afprivado.pe", Value( found, "A386OrgCUseEmail"));
      Assert.Equal( "No existe 'Colaborador'.", Messages( Event( "VALID_ORGCUSECOD", new Dictionary<String, String> { {"W0010ORGCUSECOD", "U009"} })));
      Assert.Equal( "CONTABILIDAD", Value( Event( "VALID_ORGAREID", new Dictionary<String, String> { {"W0010ORGAREID", "2"} }), "A382OrgAreNom"));
      Assert.Equal( "No existe 'Area'.", Messages( Event( "VALID_ORGAREID", new Dictionary<String, String> { {"W0010ORGAREID", "9"} })));
      Assert.Equal( "PROGRAMADOR", Value( Event( "VALID_ACARCOD", new Dictionary<String, String> { {"W0010ACARCOD", "PRG"} }), "A161ACarDes"));
      Assert.Equal( "No existe 'Cargos'.", Messages( Event( "VALID_ACARCOD", new Dictionary<String, String> { {"W0010ACARCOD", "XXX"} })));
      Assert.Equal( "MARIA LOPEZ TORRES", Value( Event( "VALID_ORGJUSECOD", new Dictionary<String, String> { {"W0010ORGJUSECOD", "U002"} }), "A396OrgJUseNomC"));
      Assert.Equal( "No existe 'Jefe'.", Messages( Event( "VALID_ORGJUSECOD", new Dictionary<String, String> { {"W0010ORGJUSECOD", "U009"} })));
      // An empty boss passes without a message, unlike an unknown one.
      Assert.Equal( "", Messages( Event( "VALID_ORGJUSECOD", new Dictionary<String, String> { {"W0010ORGJUSECOD", ""} })));
      Assert.Equal( "", Messages( Event( "VALID_ORGFCHINIREG", new Dictionary<String, String> { {"W0010ORGAREID", "1"}, {"W0010ACARCOD", "ANA"} })));
   }

   [Fact]
   public void ButtonsOpenThePromptCloseTheModalAndRefresh( )
   {
      JsonElement popup = Event( "IMAGEC.CLICK", new Dictionary<String, String>()).GetProperty( "commands")[0].GetProperty( "popup");
      Assert.EndsWith( "promptusuario.aspx", popup.GetProperty( "url").GetString());
      // Dispatch rewrites the popup's return parameters from attribute names to the prefixed form
      // fields found through the event's output parameters.
      Assert.Equal( "[\"W0010ORGCUSECOD\",\"W0010ORGCUSENOMC\"]", popup.GetProperty( "returnParms").GetRawText());
      JsonElement boss = Event( "IMAGEJ.CLICK", new Dictionary<String, String>()).GetProperty( "commands")[0].GetProperty( "popup");
      Assert.Equal( "[\"W0010ORGJUSECOD\",\"W0010ORGJUSENOMC\"]", boss.GetProperty( "returnParms").GetRawText());
      Assert.Contains( "modal('hide')", Event( "'SALIR'", new Dictionary<String, String>()).GetProperty( "props").GetProperty( "W0010TXT_SCRIPT").GetProperty( "Caption").GetString());
      // REFRESH echoes the posted area and cargo back as values. The area combo's value list, sent
      // as a property, includes area 2 with its name.
      JsonElement refresh = Event( "REFRESH", new Dictionary<String, String> { {"W0010ORGAREID", "2"}, {"W0010ACARCOD", "JEF"} });
      Assert.Equal( "", Messages( refresh));
      Assert.Equal( "2", Value( refresh, "A45OrgAreId"));
      Assert.Equal( "JEF", Value( refresh, "A13ACarCod"));
      Assert.Contains( "[\"2\",\"CONTABILIDAD\"]", refresh.GetProperty( "props").GetProperty( "W0010ORGAREID").GetProperty( "Values").GetString());
   }
}
