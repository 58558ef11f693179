/* Stand-in for the GeneXus runtime (GxClasses is served by no registry here): the request context
   over ASP.NET Core's HttpContext, its message lists, the in-memory web session and what an ajax
   answer carries. */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading;
using Microsoft.AspNetCore.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      HttpContext HttpContext { get; }
      HttpAjaxContext httpAjaxContext { get; }
      GxWebResponse GX_webresponse { get; }
      LocalUtil localUtil { get; }
      msglist GX_msglist { get; set; }
      String wjLoc { get; set; }
      sbyte nUserReturn { get; set; }
      short wbHandled { get; set; }
      short wbGlbDoneStart { get; set; }
      bool AjaxCallMode { get; set; }
      bool AjaxRequest { get; set; }
      bool OutputEnabled { get; set; }
      StringBuilder Output { get; }
      void WriteHtmlText( String text );
      bool isSpaRequest( );
      bool isAjaxRequest( );
      bool IsLocalStorageSupported( );
      void PushCurrentUrl( );
      String GetCookie( String name );
      short SetCookie( String name , String value , String path , DateTime expires , String domain , int secure );
      void SetDefaultTheme( String theme );
      String GetTheme( );
      String GetRequestMethod( );
      bool WillRedirect( );
      void Redirect( String url );
      void DispatchAjaxCommands( );
      String getJSONResponse( );
      void AddJavascriptSource( String src , String token , bool userDefined , bool isInc );
      void PopUp( String url , Object[] returnParms );
      String GetMessage( String id , String lang );
      String GetMessage( String id , Object[] args );
      IGxSession GetSession( );
      void AddDataStore( IGxDataStore ds );
      IGxDataStore GetDataStore( String name );
      void CommitDataStores( String callerName , IDataStoreProvider provider );
      void RollbackDataStores( String callerName , IDataStoreProvider provider );
      void CloseConnections( );
      void SaveComponentMsgList( String prefix , msglist messages );
   }

   public class GxContext : IGxContext
   {
      /* The request being served, set by the request entry before the web object is built. */
      public static readonly AsyncLocal<HttpContext> Current = new AsyncLocal<HttpContext>();

      private static readonly Dictionary<String, String> Messages = new Dictionary<String, String> {
         {"GXM_sucadded", "Los datos han sido agregados."},
         {"GXM_sucupdated", "Los datos han sido modificados."},
         {"GXM_sucdeleted", "Los datos han sido eliminados."},
         {"GXM_noupdate", "Ya existe un registro con la misma clave."},
         {"GXM_waschg", "Los datos de {0} fueron modificados por otro usuario después de leerlos."},
         {"GXM_del", "No se puede eliminar: hay registros en {0} que lo referencian."},
         {"GXM_getbeforeupd", "Debe leer el registro antes de modificarlo."},
         {"GXM_getbeforedlt", "Debe leer el registro antes de eliminarlo."},
         {"GXM_recdeleted", "El registro ya no existe."},
         {"GXM_faildate", "{0}: la fecha no es válida."}
      };

      private readonly Dictionary<String, IGxDataStore> dataStores = new Dictionary<String, IGxDataStore>( StringComparer.OrdinalIgnoreCase);
      private readonly Dictionary<String, String> responseCookies = new Dictionary<String, String>();
      private readonly Dictionary<String, msglist> componentMessages = new Dictionary<String, msglist>();
      private String theme = "";

      public GxContext( )
      {
         HttpContext = Current.Value ?? new DefaultHttpContext();
         httpAjaxContext = new HttpAjaxContext( this);
         GX_webresponse = new GxWebResponse( this);
      }

      public HttpContext HttpContext { get; }
      public HttpAjaxContext httpAjaxContext { get; }
      public GxWebResponse GX_webresponse { get; }
      public LocalUtil localUtil { get; } = new LocalUtil();
      public msglist GX_msglist { get; set; } = new msglist();
      public String wjLoc { get; set; } = "";
      public sbyte nUserReturn { get; set; }
      public short wbHandled { get; set; }
      public short wbGlbDoneStart { get; set; }
      public bool AjaxCallMode { get; set; }
      public bool AjaxRequest { get; set; }
      public bool OutputEnabled { get; set; } = true;
      public StringBuilder Output { get; } = new StringBuilder();

      public void WriteHtmlText( String text )
      {
         if ( OutputEnabled )
         {
            Output.Append( text);
         }
      }

      public bool isSpaRequest( )
      {
         return HttpContext.Request.Headers.ContainsKey( "X-SPA-REQUEST");
      }

      public bool isAjaxRequest( )
      {
         return AjaxRequest || HttpContext.Request.Headers.ContainsKey( "GxAjaxRequest");
      }

      public bool IsLocalStorageSupported( )
      {
         return false;
      }

      public void PushCurrentUrl( )
      {
         GetSession().Set( "GX_CURRENT_URL", HttpContext.Request.Path + HttpContext.Request.QueryString);
      }

      public String GetCookie( String name )
      {
         if ( responseCookies.TryGetValue( name, out String value) )
         {
            return value;
         }
         return HttpContext.Request.Cookies[name] ?? "";
      }

      public short SetCookie( String name , String value , String path , DateTime expires , String domain , int secure )
      {
         responseCookies[name] = value;
         CookieOptions options = new CookieOptions { Path = String.IsNullOrEmpty( path) ? "/" : path, Secure = secure != 0, HttpOnly = true };
         if ( expires != DateTime.MinValue )
         {
            options.Expires = expires;
         }
         if ( ! String.IsNullOrEmpty( domain) )
         {
            options.Domain = domain;
         }
         HttpContext.Response.Cookies.Append( name, value, options);
         return 0;
      }

      public void SetDefaultTheme( String theme )
      {
         this.theme = theme;
      }

      public String GetTheme( )
      {
         return theme;
      }

      public String GetRequestMethod( )
      {
         return HttpContext.Request.Method;
      }

      public bool WillRedirect( )
      {
         return ! String.IsNullOrEmpty( wjLoc);
      }

      public void Redirect( String url )
      {
         HttpContext.Response.Redirect( url);
      }

      public void DispatchAjaxCommands( )
      {
         WriteHtmlText( getJSONResponse());
      }

      public String getJSONResponse( )
      {
         List<Object> messages = new List<Object>();
         foreach ( msglist list in new List<msglist>( componentMessages.Values) { GX_msglist } )
         {
            foreach ( msglist.Item item in list.Items )
            {
               messages.Add( new { id = item.Id, text = item.Text, type = item.Type, att = item.Att });
            }
         }
         Object answer = new { values = httpAjaxContext.Values, props = httpAjaxContext.Props, messages, commands = httpAjaxContext.Commands };
         return JsonSerializer.Serialize( answer, new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping });
      }

      public void AddJavascriptSource( String src , String token , bool userDefined , bool isInc )
      {
         WriteHtmlText( "<script type=\"text/javascript\" src=\"" + src + token + "\"></script>");
      }

      public void PopUp( String url , Object[] returnParms )
      {
         httpAjaxContext.Commands.Add( new Dictionary<String, Object> { {"popup", new Dictionary<String, Object> { {"url", url}, {"returnParms", returnParms} }} });
      }

      /// <summary>
      /// The lang argument is ignored here. The text comes only from the fixed Spanish table above,
      /// and an unknown id is given back unchanged. The GeneXus runtime instead looks the id up in
      /// the message resources of the language asked for.
      /// </summary>
      public String GetMessage( String id , String lang )
      {
         return Messages.TryGetValue( id, out String text) ? text : id;
      }

      public String GetMessage( String id , Object[] args )
      {
         return String.Format( CultureInfo.InvariantCulture, GetMessage( id, ""), args);
      }

      public IGxSession GetSession( )
      {
         String id = GetCookie( GxWebSession.CookieName);
         if ( String.IsNullOrEmpty( id) )
         {
            id = Guid.NewGuid().ToString( "N");
            SetCookie( GxWebSession.CookieName, id, "/", DateTime.MinValue, "", 0);
         }
         return GxWebSession.Open( id);
      }

      public void AddDataStore( IGxDataStore ds )
      {
         dataStores[ds.Name] = ds;
      }

      public IGxDataStore GetDataStore( String name )
      {
         return dataStores.TryGetValue( name, out IGxDataStore ds) ? ds : null;
      }

      public void CommitDataStores( String callerName , IDataStoreProvider provider )
      {
         foreach ( IGxDataStore ds in dataStores.Values )
         {
            ds.Commit();
         }
      }

      public void RollbackDataStores( String callerName , IDataStoreProvider provider )
      {
         foreach ( IGxDataStore ds in dataStores.Values )
         {
            ds.Rollback();
         }
      }

      public void CloseConnections( )
      {
         foreach ( IGxDataStore ds in dataStores.Values )
         {
            ds.Close();
         }
      }

      public void SaveComponentMsgList( String prefix , msglist messages )
      {
         componentMessages[prefix] = messages;
      }
   }

   /* What an ajax answer carries: the attributes and properties the object assigned, and its commands. */
   public class HttpAjaxContext
   {
      private readonly IGxContext context;

      public HttpAjaxContext( IGxContext context )
      {
         this.context = context;
      }

      public Dictionary<String, String> Values { get; } = new Dictionary<String, String>();
      public Dictionary<String, Dictionary<String, String>> Props { get; } = new Dictionary<String, Dictionary<String, String>>();
      public List<Object> Commands { get; } = new List<Object>();

      public void ajax_rspStartCmp( String prefix )
      {
         context.WriteHtmlText( "<div id=\"gxHTMLWrp" + WebUtility.HtmlEncode( prefix) + "\">");
      }

      public void ajax_rspEndCmp( )
      {
         context.WriteHtmlText( "</div>");
      }
   }

   public class GxWebResponse
   {
      private readonly IGxContext context;

      public GxWebResponse( IGxContext context )
      {
         this.context = context;
      }

      public void AppendHeader( String name , String value )
      {
         context.HttpContext.Response.Headers.Append( name, value);
      }
   }

   public class LocalUtil
   {
      /// <summary>
      /// In this stub the picture is ignored, so every date other than the empty date is written as
      /// dd/MM/yyyy. The GeneXus runtime formats the value by the picture it is given.
      /// </summary>
      public String Format( DateTime value , String picture )
      {
         return value == DateTime.MinValue ? "" : value.ToString( "dd/MM/yyyy", CultureInfo.InvariantCulture);
      }

      /// <summary>
      /// In this stub dateFormat is ignored and only day/month/year text is read, unlike the
      /// GeneXus runtime, which reads by the date format passed. Text that fails to parse, null
      /// included, gives the empty date DateTime.MinValue.
      /// </summary>
      public DateTime CToD( String value , int dateFormat )
      {
         return DateTime.TryParseExact( value?.Trim(), "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date : DateTime.MinValue;
      }

      /* 1 when the text is empty or a date, else 0. */
      public int VCDate( String value , int dateFormat )
      {
         return String.IsNullOrWhiteSpace( value) || CToD( value, dateFormat) != DateTime.MinValue ? 1 : 0;
      }

      public DateTime YMDToD( int year , int month , int day )
      {
         return new DateTime( year, month, day);
      }
   }

   public class msglist
   {
      public class Item
      {
         public String Text, Id, Att;
         public int Type;
      }

      public List<Item> Items { get; } = new List<Item>();

      public void addItem( String text , String id , int type , String att )
      {
         Items.Add( new Item { Text = text, Id = id, Type = type, Att = att });
      }

      public void addItem( String text , int type , String att )
      {
         addItem( text, "", type, att);
      }
   }

   public interface IGxSession
   {
      String Get( String key );
      void Set( String key , String value );
   }

   /* The web session: values kept in this process's memory, by the id in the session cookie. */
   public class GxWebSession : IGxSession
   {
      /// <summary>
      /// Sessions here live only in this process's memory, keyed by the cookie id, and nothing ever
      /// removes them. The GeneXus runtime keeps its web session in the ASP.NET session.
      /// </summary>
      public const String CookieName = "GX_WEBSESSION_ID";
      private static readonly ConcurrentDictionary<String, GxWebSession> Sessions = new ConcurrentDictionary<String, GxWebSession>();
      private readonly ConcurrentDictionary<String, String> values = new ConcurrentDictionary<String, String>();

      public static IGxSession Open( String id )
      {
         return Sessions.GetOrAdd( id, _ => new GxWebSession());
      }

      public String Get( String key )
      {
         return values.TryGetValue( key, out String value) ? value : "";
      }

      public void Set( String key , String value )
      {
         values[key] = value;
      }
   }
}
