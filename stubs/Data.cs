/* Stand-in for the GeneXus runtime (GxClasses is served by no registry here):
   data stores, cursors and the data store provider, doing real ADO.NET work through Npgsql. */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Npgsql;
using NpgsqlTypes;
using GeneXus.Application;
using GeneXus.Data.NTier;

namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      String Name { get; }
      NpgsqlConnection Connection { get; }
      NpgsqlTransaction Transaction { get; }
      void Commit( );
      void Rollback( );
      void Close( );
   }

   public class GxDataStore : IGxDataStore
   {
      private readonly String connectionString;
      private NpgsqlConnection connection;
      private NpgsqlTransaction transaction;

      public GxDataStore( String name , String connectionString )
      {
         Name = name;
         this.connectionString = connectionString;
      }

      public String Name { get; }

      public NpgsqlConnection Connection
      {
         get {
            if ( connection == null )
            {
               connection = new NpgsqlConnection( connectionString);
               connection.Open();
            }
            return connection;
         }
      }

      public NpgsqlTransaction Transaction
      {
         get { return transaction ??= Connection.BeginTransaction(); }
      }

      public void Commit( )
      {
         transaction?.Commit();
         transaction = null;
      }

      public void Rollback( )
      {
         transaction?.Rollback();
         transaction = null;
      }

      public void Close( )
      {
         try
         {
            Rollback();
         }
         finally
         {
            transaction = null;
            connection?.Dispose();
            connection = null;
         }
      }
   }

   public static class DataStoreUtil
   {
      /* The connection strings of the data stores, by name, from connections.json beside the program. */
      public static void LoadDataStores( IGxContext context )
      {
         String json = File.ReadAllText( Path.Combine( AppContext.BaseDirectory, "connections.json"));
         foreach ( KeyValuePair<String, String> store in JsonSerializer.Deserialize<Dictionary<String, String>>( json) )
         {
            context.AddDataStore( new GxDataStore( store.Key, store.Value));
         }
      }
   }
}

namespace GeneXus.Data.NTier
{
   public interface IFieldGetter
   {
      String getVarchar( int id );
      long getLong( int id );
      DateTime getGXDate( int id );
      bool wasNull( int id );
   }

   public interface IFieldSetter
   {
      void SetParameter( int id , Object value );
      void setNull( int id );
   }

   public class CursorDef
   {
      public CursorDef( String name , String stmt )
      {
         Name = name;
         Stmt = stmt;
      }

      public String Name { get; }
      public String Stmt { get; }
   }

   public interface ICursor
   {
      CursorDef Def { get; }
      bool IsSelect { get; }
   }

   public class Cursor : ICursor
   {
      protected Cursor( CursorDef def , bool isSelect )
      {
         Def = def;
         IsSelect = isSelect;
      }

      public CursorDef Def { get; }
      public bool IsSelect { get; }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base( def, true)
      {
      }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def ) : base( def, false)
      {
      }
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor , IFieldGetter rslt , Object[] buf );
      void setParameters( int cursor , IFieldSetter stmt , Object[] parms );
      String getDataStoreName( );
   }

   public class DataStoreHelperBase
   {
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor );
      void execute( int cursor , Object[] parms );
      void readNext( int cursor );
      short getStatus( int cursor );
      void close( int cursor );
   }

   /* Runs the helper's cursors on the context's data store: a select reads its rows and fills the
      registered buffers row by row (status 101 when there is none left, with the buffers emptied);
      a statement that hits an existing key gives status 1. */
   public class DataStoreProvider : IDataStoreProvider
   {
      private readonly IGxContext context;
      private readonly IDataStoreHelper helper;
      private readonly ICursor[] cursors;
      private readonly Object[][] buffers;
      private readonly List<Object[]>[] rows;
      private readonly int[] position;
      private readonly short[] status;

      public DataStoreProvider( IGxContext context , IDataStoreHelper helper , Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         rows = new List<Object[]>[cursors.Length];
         position = new int[cursors.Length];
         status = new short[cursors.Length];
      }

      public void execute( int cursor )
      {
         execute( cursor, new Object[] {});
      }

      /// <summary>
      /// This stub serves only PostgreSQL through Npgsql, and every statement runs in the store's
      /// single open transaction. The only database error turned into a status is a unique-key
      /// violation, which gives status 1; any other error propagates as an exception.
      /// </summary>
      public void execute( int cursor , Object[] parms )
      {
         IGxDataStore ds = context.GetDataStore( helper.getDataStoreName());
         using NpgsqlCommand cmd = new NpgsqlCommand( cursors[cursor].Def.Stmt, ds.Connection, ds.Transaction);
         helper.setParameters( cursor, new FieldSetter( cmd), parms);
         if ( ! cursors[cursor].IsSelect )
         {
            try
            {
               cmd.ExecuteNonQuery();
               status[cursor] = 0;
            }
            catch ( PostgresException e ) when ( e.SqlState == PostgresErrorCodes.UniqueViolation )
            {
               status[cursor] = 1;
            }
            return;
         }
         rows[cursor] = new List<Object[]>();
         using ( NpgsqlDataReader reader = cmd.ExecuteReader() )
         {
            while ( reader.Read() )
            {
               Object[] row = new Object[reader.FieldCount];
               reader.GetValues( row);
               rows[cursor].Add( row);
            }
         }
         position[cursor] = 0;
         fetch( cursor);
      }

      public void readNext( int cursor )
      {
         position[cursor]++;
         fetch( cursor);
      }

      private void fetch( int cursor )
      {
         if ( position[cursor] < rows[cursor].Count )
         {
            status[cursor] = 0;
            helper.getResults( cursor, new FieldGetter( rows[cursor][position[cursor]]), buffers[cursor]);
            return;
         }
         status[cursor] = 101;
         foreach ( Array buffer in buffers[cursor] )
         {
            Type type = buffer.GetType().GetElementType();
            buffer.SetValue( type == typeof(String) ? "" : Activator.CreateInstance( type), 0);
         }
      }

      public short getStatus( int cursor )
      {
         return status[cursor];
      }

      public void close( int cursor )
      {
         rows[cursor] = null;
      }

      private class FieldGetter : IFieldGetter
      {
         private readonly Object[] row;

         public FieldGetter( Object[] row )
         {
            this.row = row;
         }

         public bool wasNull( int id )
         {
            return row[id - 1] is DBNull;
         }

         public String getVarchar( int id )
         {
            return wasNull( id) ? "" : Convert.ToString( row[id - 1]);
         }

         public long getLong( int id )
         {
            return wasNull( id) ? 0 : Convert.ToInt64( row[id - 1]);
         }

         public DateTime getGXDate( int id )
         {
            return wasNull( id) ? DateTime.MinValue : ((DateOnly)row[id - 1]).ToDateTime( TimeOnly.MinValue);
         }
      }

      private class FieldSetter : IFieldSetter
      {
         private readonly NpgsqlCommand cmd;

         public FieldSetter( NpgsqlCommand cmd )
         {
            this.cmd = cmd;
         }

         public void SetParameter( int id , Object value )
         {
            NpgsqlParameter parameter = new NpgsqlParameter { Value = value };
            if ( value is DateTime )
            {
               parameter.NpgsqlDbType = NpgsqlDbType.Date;
            }
            cmd.Parameters.Insert( id - 1, parameter);
         }

         public void setNull( int id )
         {
            cmd.Parameters.Insert( id - 1, new NpgsqlParameter { Value = DBNull.Value });
         }
      }
   }
}
