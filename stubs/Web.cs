/* Stand-in for the GeneXus runtime (GxClasses is served by no registry here): the web object base
   classes, the procedure base class, and the request entry that the host maps a URL to: it answers
   an ajax event through the object's event table (InitializeDynEvents) and hands every other
   request to webExecute(). */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public abstract class GXHttpHandler
   {
      protected internal IGxContext context;
      protected bool IsMain;
      protected bool isStatic;
      private bool ajaxCallMode, jsOutputEnabled = true, justCreated;
      private String[] urlParms;
      private int urlParmIndex;
      internal readonly Dictionary<String, String> EventMetadata = new Dictionary<String, String>();

      public msglist GX_msglist => context.GX_msglist;

      public abstract void webExecute( );
      public abstract void initialize( );
      protected internal abstract void createObjects( );
      public virtual void initialize_properties( ) { }
      public virtual void InitializeDynEvents( ) { }
      public virtual bool SupportAjaxEvent( ) { return false; }

      public virtual void cleanup( )
      {
         flushBuffer();
      }

      /* The next comma-separated parameter of the query string. */
      protected String GetNextPar( )
      {
         urlParms ??= context.HttpContext.Request.QueryString.HasValue ? context.HttpContext.Request.QueryString.Value.Substring( 1).Split( ',') : new String[0];
         return urlParmIndex < urlParms.Length ? WebUtility.UrlDecode( urlParms[urlParmIndex++]) : "";
      }

      /* Parameters come in plain text. */
      protected String DecryptAjaxCall( String parm )
      {
         return parm;
      }

      /// <summary>
      /// Every call passes in this stub, whatever the argument. The GeneXus runtime checks the ajax
      /// request's security token here and refuses a call that fails the check.
      /// </summary>
      protected bool IsValidAjaxCall( bool ajax )
      {
         return true;
      }

      protected void setAjaxCallMode( )
      {
         ajaxCallMode = true;
         context.AjaxCallMode = true;
      }

      protected bool isAjaxCallMode( )
      {
         return ajaxCallMode;
      }

      /* An event's answer is the component's HTML, written to the output as in any request. */
      protected void setAjaxEventMode( )
      {
      }

      /// <summary>
      /// This stub always answers false. In the GeneXus runtime the answer follows the request's
      /// full-ajax mode.
      /// </summary>
      protected bool isFullAjaxMode( )
      {
         return false;
      }

      protected void disableJsOutput( ) { jsOutputEnabled = false; }
      protected void enableJsOutput( ) { jsOutputEnabled = true; }
      protected bool isJsOutputEnabled( ) { return jsOutputEnabled; }
      protected void disableOutput( ) { context.OutputEnabled = false; }
      protected void enableOutput( ) { context.OutputEnabled = true; }
      protected bool isOutputEnabled( ) { return context.OutputEnabled; }

      /// <summary>
      /// Empty in this stub, so a SPA request goes through unchecked. The GeneXus runtime validates
      /// it here.
      /// </summary>
      protected void ValidateSpaRequest( )
      {
      }

      protected void AddString( String s )
      {
         context.WriteHtmlText( s);
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
      }

      /// <summary>
      /// Empty in this stub, so nothing is sent here. The text stays in context.Output until
      /// GXRouting.Serve writes it after the object has finished. The GeneXus runtime flushes its
      /// response buffer at this point.
      /// </summary>
      protected void flushBuffer( )
      {
      }

      /* The cursors read their rows whole; what stays open is the data stores' connections. */
      protected void CloseCursors( )
      {
         context.CloseConnections();
      }

      protected String cgiGet( String name )
      {
         HttpRequest request = context.HttpContext.Request;
         return request.HasFormContentType ? request.Form[name].ToString() : "";
      }

      public void AssignAttri( String prefix , bool isGrid , String name , String value )
      {
         context.httpAjaxContext.Values[prefix + name] = value;
      }

      public void AssignProp( String prefix , bool isGrid , String control , String property , String value , bool sendAjax )
      {
         if ( ! context.httpAjaxContext.Props.TryGetValue( control, out Dictionary<String, String> props) )
         {
            context.httpAjaxContext.Props[control] = props = new Dictionary<String, String>();
         }
         props[property] = value;
      }

      protected void setEventMetadata( String eventName , String metadata )
      {
         EventMetadata[eventName] = ( EventMetadata.TryGetValue( eventName, out String start) ? start : "") + metadata;
      }

      protected String Encrypt64( String value , String key )
      {
         return Crypto.Encrypt64( value, key);
      }

      protected String Decrypt64( String value , String key )
      {
         return Crypto.Decrypt64( value, key);
      }

      protected String GetEncryptedHash( String value , String key )
      {
         return Convert.ToHexString( HMACSHA256.HashData( Encoding.UTF8.GetBytes( key ?? ""), Encoding.UTF8.GetBytes( value)));
      }

      protected String formatLink( String url )
      {
         return context.HttpContext.Request.PathBase + "/" + url;
      }

      protected void setjustcreated( ) { justCreated = true; }
      protected bool GetJustCreated( ) { return justCreated; }

      /// <summary>
      /// This stub always answers false, whatever the request. The GeneXus runtime reports here
      /// whether the object was reached through a created URL.
      /// </summary>
      protected bool IsUrlCreated( )
      {
         return false;
      }

      protected Object getParm( Object[] obj , int index )
      {
         return obj[index];
      }

      protected void AddComponentObject( String prefix , String name , bool justCreated )
      {
         context.httpAjaxContext.Values[prefix + "gxComponentName"] = name;
      }

      protected void SaveComponentMsgList( String prefix )
      {
         context.SaveComponentMsgList( prefix, context.GX_msglist);
      }

      protected void AddThemeStyleSheetFile( String path , String file , String token )
      {
         context.WriteHtmlText( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + path + file + token + "\"/>");
      }

      protected String GetCacheInvalidationToken( )
      {
         return typeof(GXHttpHandler).Assembly.ManifestModule.ModuleVersionId.ToString( "N");
      }
   }

   public abstract class GXWebComponent : GXHttpHandler
   {
      public abstract void SetPrefix( String sPPrefix );
      public abstract void componentbind( Object[] obj );
      public abstract void componentrestorestate( String sPPrefix , String sPSFPrefix );
      public abstract void componentprepare( Object[] obj );
      public abstract void componentprocess( String sPPrefix , String sPSFPrefix , String sCompEvt );
      public abstract void componentstart( );
      public abstract void componentdraw( );
      public abstract String getstring( String sGXControl );
      public abstract void componentjscripts( );
      public abstract void componentthemes( );
   }

   /* The host's part: serves one web object. A POST whose _EventName names an event of the object's
      event table is an ajax event, for the component whose prefix comes in _CmpPrefix. */
   public static class GXRouting
   {
      private static readonly Regex Handler = new Regex( "handler:'([^']*)'");
      private static readonly Regex Parm = new Regex( "\\{([^{}]*)\\}");
      private static readonly Regex Pair = new Regex( "(\\w+):'?([^',]*)'?");

      public static async Task Serve( HttpContext http , Func<GXWebComponent> create )
      {
         if ( http.Request.HasFormContentType )
         {
            await http.Request.ReadFormAsync();
         }
         GxContext.Current.Value = http;
         GXWebComponent obj = create();
         try
         {
            obj.InitializeDynEvents();
            String eventName = obj.context.GetRequestMethod() == "POST" && http.Request.HasFormContentType ? http.Request.Form["_EventName"].ToString() : "";
            if ( obj.EventMetadata.TryGetValue( eventName, out String metadata) )
            {
               http.Response.ContentType = "application/json; charset=utf-8";
               Dispatch( obj, eventName, metadata, http.Request.Form["_CmpPrefix"].ToString());
            }
            else
            {
               obj.webExecute();
            }
         }
         finally
         {
            /* Also when the object fails midway, its connections go back to the pool. */
            obj.context.CloseConnections();
         }
         http.Response.ContentType ??= obj.context.AjaxCallMode ? "application/json; charset=utf-8" : "text/html; charset=utf-8";
         await http.Response.WriteAsync( obj.context.Output.ToString());
      }

      private static void Dispatch( GXWebComponent obj , String eventName , String metadata , String prefix )
      {
         IGxContext context = obj.context;
         context.AjaxRequest = true;
         obj.createObjects();
         obj.initialize();
         obj.initialize_properties();
         obj.componentrestorestate( prefix, "");
         context.OutputEnabled = false;
         String[] parts = metadata.Split( ",oparms:");
         List<Dictionary<String, String>> iparms = Parms( parts[0]), oparms = Parms( parts.Length > 1 ? parts[1] : "");
         bool postForm = false;
         for ( int i = 0 ; i < iparms.Count ; i++ )
         {
            Dictionary<String, String> parm = iparms[i];
            postForm |= parm.ContainsKey( "postForm");
            if ( parm.TryGetValue( "av", out String av) && parm.TryGetValue( "fld", out String fld) )
            {
               SetField( obj, av, context.HttpContext.Request.Form[prefix + fld].ToString());
            }
            else if ( av != null && i + 1 < iparms.Count && iparms[i + 1].TryGetValue( "fld", out String comboFld) )
            {
               ((GXCombobox)Field( obj, av).GetValue( obj)).CurrentValue = context.HttpContext.Request.Form[prefix + comboFld].ToString();
            }
         }
         String handler = Handler.Match( metadata).Groups[1].Value;
         MethodInfo method = obj.GetType().GetMethod( handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
         method.Invoke( obj, postForm ? new Object[] { prefix, "", eventName } : null);
         foreach ( Dictionary<String, Object> command in context.httpAjaxContext.Commands.OfType<Dictionary<String, Object>>() )
         {
            if ( command.TryGetValue( "popup", out Object popup) && popup is Dictionary<String, Object> p )
            {
               p["returnParms"] = ((Object[])p["returnParms"]).Select( av => prefix + oparms.FirstOrDefault( o => o.GetValueOrDefault( "av") == (String)av)?.GetValueOrDefault( "fld")).ToArray();
            }
         }
         obj.cleanup();
         context.OutputEnabled = true;
         context.WriteHtmlText( context.getJSONResponse());
      }

      private static List<Dictionary<String, String>> Parms( String list )
      {
         return Parm.Matches( list).Select( m => Pair.Matches( m.Groups[1].Value).ToDictionary( p => p.Groups[1].Value, p => p.Groups[2].Value)).ToList();
      }

      private static FieldInfo Field( Object obj , String name )
      {
         return obj.GetType().GetField( name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      }

      private static void SetField( Object obj , String name , String value )
      {
         FieldInfo field = Field( obj, name);
         if ( field == null )
         {
            return;
         }
         Type type = field.FieldType;
         if ( type == typeof(DateTime) )
         {
            field.SetValue( obj, new LocalUtil().CToD( value, 2));
         }
         else if ( type == typeof(String) )
         {
            field.SetValue( obj, value);
         }
         else
         {
            field.SetValue( obj, Convert.ChangeType( NumberUtil.Val( value, "."), type));
         }
      }
   }
}

namespace GeneXus.Http
{
   public class GXWebForm
   {
      public String Internalname = "";
      public GXMeta Meta { get; } = new GXMeta();
      public GxStringCollection Jscriptsrc { get; } = new GxStringCollection();
   }

   public class GXMeta
   {
      public List<KeyValuePair<String, String>> Items { get; } = new List<KeyValuePair<String, String>>();

      public void addItem( String name , String content , int type )
      {
         Items.Add( new KeyValuePair<String, String>( name, content));
      }
   }
}

namespace GeneXus.Http.Server
{
   public class GxHttpRequest
   {
      private readonly IGxContext context;

      public GxHttpRequest( IGxContext context )
      {
         this.context = context;
      }
   }
}

namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;

      public abstract void initialize( );

      public virtual void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }
   }
}

/* Namespaces that the generated files name and use nothing from: a namespace reaches another
   assembly only with a type in it. */
namespace GeneXus.Cache { internal class NamespaceMarker { } }
namespace GeneXus.DataAccess { internal class NamespaceMarker { } }
namespace GeneXus.Resources { internal class NamespaceMarker { } }
namespace GeneXus.Web { internal class NamespaceMarker { } }
namespace GeneXus.Web.Security { internal class NamespaceMarker { } }
namespace GeneXus.Db { internal class NamespaceMarker { } }
namespace GeneXus.Reorg { internal class NamespaceMarker { } }
namespace GeneXus.XML { internal class NamespaceMarker { } }
namespace GeneXus.Security { internal class NamespaceMarker { } }
namespace GeneXus.Metadata { internal class NamespaceMarker { } }
namespace GeneXus.Http.Client { internal class NamespaceMarker { } }
namespace GeneXus.Data.Types { internal class NamespaceMarker { } }
namespace GeneXus.Data.NTier.ADO { internal class NamespaceMarker { } }
namespace System.Web.Services.Protocols { internal class NamespaceMarker { } }
