/* Stand-in for the GeneXus runtime (GxClasses is served by no registry here): string, number and
   date functions, collections, the web controls and the HTML that GxWebStd writes. */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static int Len( String s )
      {
         return s?.Length ?? 0;
      }

      public static String RTrim( String s )
      {
         return s?.TrimEnd( ' ') ?? "";
      }

      public static String LTrim( String s )
      {
         return s?.TrimStart( ' ') ?? "";
      }

      public static String Trim( String s )
      {
         return s?.Trim( ' ') ?? "";
      }

      public static String Upper( String s )
      {
         return s?.ToUpperInvariant() ?? "";
      }

      /* Compares as GeneXus does, without the trailing blanks. */
      public static int StrCmp( String a , String b )
      {
         return Math.Sign( String.CompareOrdinal( RTrim( a), RTrim( b)));
      }

      /* From the 1-based position start, at most length characters. */
      public static String Substring( String s , int start , int length )
      {
         s ??= "";
         if ( start < 1 || start > s.Length || length <= 0 )
         {
            return "";
         }
         return s.Substring( start - 1, Math.Min( length, s.Length - start + 1));
      }

      public static String Str( decimal value , int length , int decimals )
      {
         return NToC( value, length, decimals, ".", "").PadLeft( length);
      }

      public static String LTrimStr( decimal value , int length , int decimals )
      {
         return LTrim( Str( value, length, decimals));
      }

      public static String NToC( decimal value , int length , int decimals , String decimalPoint , String thousandSep )
      {
         // The thousandSep argument is ignored, so the digits come out without group separators,
         // whereas the GeneXus runtime's NToC places thousandSep between the digit groups of the
         // integer part.
         String text = Math.Round( value, decimals).ToString( "F" + decimals, CultureInfo.InvariantCulture);
         return text.Replace( ".", decimalPoint);
      }
   }

   public static class NumberUtil
   {
      public static decimal Val( String s , String decimalPoint )
      {
         String text = ( s ?? "").Trim().Replace( decimalPoint, ".");
         return decimal.TryParse( text, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value) ? value : 0;
      }
   }

   public static class DateTimeUtil
   {
      public static DateTime Today( IGxContext context )
      {
         return DateTime.Today;
      }
   }

   public static class GXUtil
   {
      public static void WriteLog( String message )
      {
         Console.Error.WriteLine( message);
      }

      /* The text as it stands inside a JavaScript or JSON string constant. */
      public static String EncodeJSConstant( String s )
      {
         return JavaScriptEncoder.UnsafeRelaxedJsonEscaping.Encode( s ?? "");
      }
   }

   public class GxStringCollection
   {
      private readonly List<String> items = new List<String>();

      public int Count => items.Count;

      public void Add( String s )
      {
         items.Add( s);
      }

      public void Clear( )
      {
         items.Clear();
      }

      /* 1-based, as GeneXus collections are. */
      public String Item( int index )
      {
         return items[index - 1];
      }
   }

   public class GXProperties
   {
      private readonly List<KeyValuePair<String, String>> items = new List<KeyValuePair<String, String>>();

      public void Add( String name , String value )
      {
         items.Add( new KeyValuePair<String, String>( name, value));
      }

      public override String ToString( )
      {
         return JsonSerializer.Serialize( items);
      }
   }

   /* Writes the HTML of the controls into the context's output. */
   public static class GxWebStd
   {
      private static String Attr( String value )
      {
         return WebUtility.HtmlEncode( value ?? "");
      }

      public static bool gx_redirect( IGxContext context )
      {
         return context.WillRedirect();
      }

      public static void set_html_headers( IGxContext context , int status , String title , String description )
      {
         context.HttpContext.Response.ContentType = context.AjaxCallMode ? "application/json; charset=utf-8" : "text/html; charset=utf-8";
      }

      /* In an ajax call the hidden value goes with the answer, not into the output. */
      public static void gx_hidden_field( IGxContext context , String name , String value )
      {
         if ( context.AjaxCallMode )
         {
            context.httpAjaxContext.Values[name] = value;
            return;
         }
         context.WriteHtmlText( "<input type=\"hidden\" name=\"" + Attr( name) + "\" id=\"" + Attr( name) + "\" value=\"" + Attr( value) + "\"/>");
      }

      public static void gx_div_start( IGxContext context , String id , String cssClass )
      {
         context.WriteHtmlText( "<div id=\"" + Attr( id) + "\" class=\"" + Attr( cssClass) + "\">");
      }

      public static void gx_div_end( IGxContext context )
      {
         context.WriteHtmlText( "</div>");
      }

      public static void gx_label_ctrl( IGxContext context , String id , String forControl , String caption , String cssClass )
      {
         String tag = String.IsNullOrEmpty( forControl) ? "<span" : "<label for=\"" + Attr( forControl) + "\"";
         context.WriteHtmlText( tag + ( String.IsNullOrEmpty( id) ? "" : " id=\"" + Attr( id) + "\"") + " class=\"" + Attr( cssClass) + "\">" + caption + ( String.IsNullOrEmpty( forControl) ? "</span>" : "</label>"));
      }

      public static void gx_single_line_edit( IGxContext context , String id , String value , int enabled , String cssClass )
      {
         context.WriteHtmlText( "<input type=\"text\" id=\"" + Attr( id) + "\" name=\"" + Attr( id) + "\" value=\"" + Attr( value) + "\" class=\"" + Attr( cssClass) + "\"" + ( enabled == 0 ? " disabled" : "") + "/>");
      }

      public static void gx_combobox_ctrl1( IGxContext context , GXCombobox combo , String id , String value , String cssClass )
      {
         StringBuilder html = new StringBuilder( "<select id=\"" + Attr( id) + "\" name=\"" + Attr( id) + "\" class=\"" + Attr( cssClass) + "\"" + ( combo.Enabled == 0 ? " disabled" : "") + ">");
         foreach ( KeyValuePair<String, String> item in combo.Items )
         {
            html.Append( "<option value=\"" + Attr( item.Key) + "\"" + ( StringUtil.StrCmp( item.Key, value) == 0 ? " selected" : "") + ">" + Attr( item.Value) + "</option>");
         }
         context.WriteHtmlText( html.Append( "</select>").ToString());
      }

      public static void gx_bitmap( IGxContext context , String id , String src , int visible , String eventName )
      {
         if ( visible != 0 )
         {
            context.WriteHtmlText( "<img id=\"" + Attr( id) + "\" src=\"" + Attr( src) + "\" data-gx-evt=\"" + Attr( eventName) + "\"/>");
         }
      }

      public static void gx_button_ctrl( IGxContext context , String id , String caption , int enabled , int visible , String eventName )
      {
         if ( visible != 0 )
         {
            context.WriteHtmlText( "<input type=\"button\" id=\"" + Attr( id) + "\" value=\"" + Attr( caption) + "\" data-gx-evt=\"" + Attr( eventName) + "\"" + ( enabled == 0 ? " disabled" : "") + "/>");
         }
      }
   }
}

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      private static readonly String ServerKey = GetEncryptionKey();

      /* A new random AES-128 key, as 32 hexadecimal digits. */
      public static String GetEncryptionKey( )
      {
         return Convert.ToHexString( RandomNumberGenerator.GetBytes( 16));
      }

      public static String GetServerKey( )
      {
         return ServerKey;
      }

      public static String Encrypt64( String value , String key )
      {
         using Aes aes = Aes.Create();
         aes.Key = Convert.FromHexString( key);
         byte[] data = aes.EncryptCbc( Encoding.UTF8.GetBytes( value ?? ""), aes.IV);
         byte[] all = new byte[aes.IV.Length + data.Length];
         aes.IV.CopyTo( all, 0);
         data.CopyTo( all, aes.IV.Length);
         return Convert.ToBase64String( all);
      }

      /* An empty text for what does not decrypt with the key. */
      public static String Decrypt64( String value , String key )
      {
         try
         {
            byte[] all = Convert.FromBase64String( value ?? "");
            using Aes aes = Aes.Create();
            aes.Key = Convert.FromHexString( key);
            return Encoding.UTF8.GetString( aes.DecryptCbc( all.AsSpan( 16), all.AsSpan( 0, 16)));
         }
         catch ( Exception )
         {
            return "";
         }
      }
   }
}

namespace GeneXus.WebControls
{
   public class GXCombobox
   {
      public String Name = "";
      public String WebTags = "";
      public int Enabled = 1;
      public String CurrentValue = "";
      public List<KeyValuePair<String, String>> Items { get; } = new List<KeyValuePair<String, String>>();

      public int ItemCount => Items.Count;

      public void addItem( String value , String description , int index )
      {
         Items.Add( new KeyValuePair<String, String>( value, description));
      }

      public void removeAllItems( )
      {
         Items.Clear();
      }

      /* The value when the list holds it, else the list's first value. */
      public String getValidValue( String value )
      {
         foreach ( KeyValuePair<String, String> item in Items )
         {
            if ( GeneXus.Utils.StringUtil.StrCmp( item.Key, value) == 0 )
            {
               return item.Key;
            }
         }
         return ItemCount > 0 ? Items[0].Key : "";
      }

      public String ToJavascriptSource( )
      {
         List<String[]> values = Items.ConvertAll( item => new[] { item.Key, item.Value });
         return JsonSerializer.Serialize( new { s = CurrentValue, v = values }, new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping });
      }
   }
}
