/*
 * Holds the SQL and the column binding for every database access made by the colaborador form.
 * getCursors wraps each statement in a cursor whose index matches its position in def, and the
 * form passes that same index to pr_default.execute. setParameters binds the arguments for a
 * cursor number. Nullable keys arrive as a flag followed by a value, and the flag decides whether
 * SQL NULL is sent. getResults copies the columns of a fetched row into the one-element buffers
 * the form reads. This includes a wasNull flag after most nullable columns.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public class colaborador__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions runs first so that def is filled before it is indexed. Positions 14 to
      /// 16 are the insert, update and delete, so they use UpdateCursor; every other position is a
      /// query that uses ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new ForEachCursor(def[22])
         ,new ForEachCursor(def[23])
         ,new ForEachCursor(def[24])
         ,new ForEachCursor(def[25])
         ,new ForEachCursor(def[26])
         ,new ForEachCursor(def[27])
         ,new ForEachCursor(def[28])
         ,new ForEachCursor(def[29])
         ,new ForEachCursor(def[30])
       };
      }

      /// <summary>
      /// Static and built lazily, so one array is shared by all instances once it is created.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the array only on the first call. Later calls to getCursors reuse it.
         if ( def == null )
         {
            // Indexes 0 and 1 read a Colaborador row by key, and index 0 adds FOR UPDATE. Indexes
            // 2 to 5, 7 to 10, 17 to 20 and 27 to 30 look up cargo, user, boss and area
            // descriptions. Index 6 joins them all. Indexes 11 to 13 find the same, next or
            // previous key. Indexes 14 to 16 write. Indexes 21 to 23 test for referencing rows.
            // Index 24 lists all keys, and indexes 25 and 26 list areas and cargos.
            def = new CursorDef[] {
                new CursorDef("T00042", "SELECT OrgFchIniReg, OrgCNomC, OrgJNomC, ACarCod, OrgCUseCod, OrgJUseCod, OrgAreId FROM Colaborador WHERE OrgCUseCod = $1 FOR UPDATE")
               ,new CursorDef("T00043", "SELECT OrgFchIniReg, OrgCNomC, OrgJNomC, ACarCod, OrgCUseCod, OrgJUseCod, OrgAreId FROM Colaborador WHERE OrgCUseCod = $1")
               ,new CursorDef("T00044", "SELECT ACarDes FROM Cargos WHERE ACarCod = $1")
               ,new CursorDef("T00045", "SELECT UseNom AS OrgCUseNom, UseApePat AS OrgCUseApePat, UseApeMat AS OrgCUseApeMat, UseEmail AS OrgCUseEmail, UseEstado AS OrgEstado FROM Usuario WHERE UseCod = $1")
               ,new CursorDef("T00046", "SELECT UseNom AS OrgJUseNom, UseApePat AS OrgJUseApePat, UseApeMat AS OrgJUseApeMat FROM Usuario WHERE UseCod = $1")
               ,new CursorDef("T00047", "SELECT AreNom AS OrgAreNom FROM Area WHERE AreId = $1")
               ,new CursorDef("T00048", "SELECT T2.UseNom AS OrgCUseNom, T2.UseApePat AS OrgCUseApePat, T2.UseApeMat AS OrgCUseApeMat, T2.UseEmail AS OrgCUseEmail, T2.UseEstado AS OrgEstado, T3.AreNom AS OrgAreNom, T4.ACarDes, TM1.OrgFchIniReg, T5.UseNom AS OrgJUseNom, T5.UseApePat AS OrgJUseApePat, T5.UseApeMat AS OrgJUseApeMat, TM1.OrgCNomC, TM1.OrgJNomC, TM1.ACarCod, TM1.OrgCUseCod, TM1.OrgJUseCod, TM1.OrgAreId FROM ((((Colaborador TM1 INNER JOIN Usuario T2 ON T2.UseCod = TM1.OrgCUseCod) LEFT JOIN Area T3 ON T3.AreId = TM1.OrgAreId) LEFT JOIN Cargos T4 ON T4.ACarCod = TM1.ACarCod) LEFT JOIN Usuario T5 ON T5.UseCod = TM1.OrgJUseCod) WHERE TM1.OrgCUseCod = $1 ORDER BY TM1.OrgCUseCod")
               ,new CursorDef("T00049", "SELECT UseNom AS OrgCUseNom, UseApePat AS OrgCUseApePat, UseApeMat AS OrgCUseApeMat, UseEmail AS OrgCUseEmail, UseEstado AS OrgEstado FROM Usuario WHERE UseCod = $1")
               ,new CursorDef("T000410", "SELECT AreNom AS OrgAreNom FROM Area WHERE AreId = $1")
               ,new CursorDef("T000411", "SELECT ACarDes FROM Cargos WHERE ACarCod = $1")
               ,new CursorDef("T000412", "SELECT UseNom AS OrgJUseNom, UseApePat AS OrgJUseApePat, UseApeMat AS OrgJUseApeMat FROM Usuario WHERE UseCod = $1")
               ,new CursorDef("T000413", "SELECT OrgCUseCod FROM Colaborador WHERE OrgCUseCod = $1")
               ,new CursorDef("T000414", "SELECT OrgCUseCod FROM Colaborador WHERE OrgCUseCod > $1 ORDER BY OrgCUseCod")
               ,new CursorDef("T000415", "SELECT OrgCUseCod FROM Colaborador WHERE OrgCUseCod < $1 ORDER BY OrgCUseCod DESC")
               ,new CursorDef("T000416", "INSERT INTO Colaborador(OrgFchIniReg, OrgCNomC, OrgJNomC, OrgCUseCod, ACarCod, OrgJUseCod, OrgAreId) VALUES($1, $2, $3, $4, $5, $6, $7)")
               ,new CursorDef("T000417", "UPDATE Colaborador SET OrgFchIniReg=$1, OrgCNomC=$2, OrgJNomC=$3, ACarCod=$4, OrgJUseCod=$5, OrgAreId=$6  WHERE OrgCUseCod = $7")
               ,new CursorDef("T000418", "DELETE FROM Colaborador  WHERE OrgCUseCod = $1")
               ,new CursorDef("T000419", "SELECT UseNom AS OrgCUseNom, UseApePat AS OrgCUseApePat, UseApeMat AS OrgCUseApeMat, UseEmail AS OrgCUseEmail, UseEstado AS OrgEstado FROM Usuario WHERE UseCod = $1")
               ,new CursorDef("T000420", "SELECT AreNom AS OrgAreNom FROM Area WHERE AreId = $1")
               ,new CursorDef("T000421", "SELECT ACarDes FROM Cargos WHERE ACarCod = $1")
               ,new CursorDef("T000422", "SELECT UseNom AS OrgJUseNom, UseApePat AS OrgJUseApePat, UseApeMat AS OrgJUseApeMat FROM Usuario WHERE UseCod = $1")
               ,new CursorDef("T000423", "SELECT TABL_ID, TARE_ID, TARE_ACT_ID FROM TableroTareaActividad WHERE TARE_ACT_RESP = $1  LIMIT 1")
               ,new CursorDef("T000424", "SELECT TABL_ID, TABL_PERM_USUARIO FROM TableroPermiso WHERE TABL_PERM_USUARIO = $1  LIMIT 1")
               ,new CursorDef("T000425", "SELECT ProyId FROM Proyecto WHERE ProyJefe = $1  LIMIT 1")
               ,new CursorDef("T000426", "SELECT OrgCUseCod FROM Colaborador ORDER BY OrgCUseCod")
               ,new CursorDef("T000427", "SELECT AreId AS OrgAreId, AreNom AS OrgAreNom, AREEST_REG FROM Area WHERE AREEST_REG = 'A' ORDER BY AreNom")
               ,new CursorDef("T000428", "SELECT ACarCod, ACarDes FROM Cargos ORDER BY ACarDes")
               ,new CursorDef("T000429", "SELECT UseNom AS OrgCUseNom, UseApePat AS OrgCUseApePat, UseApeMat AS OrgCUseApeMat, UseEmail AS OrgCUseEmail, UseEstado AS OrgEstado FROM Usuario WHERE UseCod = $1")
               ,new CursorDef("T000430", "SELECT AreNom AS OrgAreNom FROM Area WHERE AreId = $1")
               ,new CursorDef("T000431", "SELECT ACarDes FROM Cargos WHERE ACarCod = $1")
               ,new CursorDef("T000432", "SELECT UseNom AS OrgJUseNom, UseApePat AS OrgJUseApePat, UseApeMat AS OrgJUseApeMat FROM Usuario WHERE UseCod = $1")
            };
         }
      }

      /// <summary>
      /// A cursor number with no case reads nothing, which is the case for the write cursors 14 to
      /// 16.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The buffers alternate value and null flag in SELECT order. Example: column 2,
               // OrgCNomC, goes to buf[2] and its flag goes to buf[3]. Column 5, OrgCUseCod, has
               // no flag, so the following columns shift. OrgJUseCod goes to buf[9] and buf[10],
               // and OrgAreId is read as a long into buf[11] with its flag in buf[12].
               case 0 :
               case 1 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getVarchar(2) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((String[]) buf[4])[0] = rslt.getVarchar(3) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((String[]) buf[6])[0] = rslt.getVarchar(4) ;
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((String[]) buf[8])[0] = rslt.getVarchar(5) ;
                  ((String[]) buf[9])[0] = rslt.getVarchar(6) ;
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((long[]) buf[11])[0] = rslt.getLong(7) ;
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  return;
               // Cargo description lookups return only ACarDes, and it is read without a null
               // flag.
               case 2 :
               case 9 :
               case 19 :
               case 29 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                  return;
               // These are the collaborator's user lookups. Each of the five columns (name, two
               // surnames, email, estado) is followed by its wasNull flag, so there are ten
               // buffers.
               case 3 :
               case 7 :
               case 17 :
               case 27 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getVarchar(2) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((String[]) buf[4])[0] = rslt.getVarchar(3) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((String[]) buf[6])[0] = rslt.getVarchar(4) ;
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((String[]) buf[8])[0] = rslt.getVarchar(5) ;
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  return;
               // These are the boss's user lookups: three name columns, each followed by its null
               // flag.
               case 4 :
               case 10 :
               case 20 :
               case 30 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getVarchar(2) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((String[]) buf[4])[0] = rslt.getVarchar(3) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
               // These are the area name lookups: one value and its null flag.
               case 5 :
               case 8 :
               case 18 :
               case 28 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // This reads the 17 columns of the joined query. Columns 7 (ACarDes) and 15
               // (OrgCUseCod) have no flag, so buffer numbers after them shift by one. Example:
               // column 8, OrgFchIniReg, lands in buf[13] with its flag in buf[14]. The last
               // column, OrgAreId, is read as a long into buf[30].
               case 6 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getVarchar(2) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((String[]) buf[4])[0] = rslt.getVarchar(3) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((String[]) buf[6])[0] = rslt.getVarchar(4) ;
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((String[]) buf[8])[0] = rslt.getVarchar(5) ;
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((String[]) buf[10])[0] = rslt.getVarchar(6) ;
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((String[]) buf[12])[0] = rslt.getVarchar(7) ;
                  ((DateTime[]) buf[13])[0] = rslt.getGXDate(8) ;
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((String[]) buf[15])[0] = rslt.getVarchar(9) ;
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((String[]) buf[17])[0] = rslt.getVarchar(10) ;
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((String[]) buf[19])[0] = rslt.getVarchar(11) ;
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((String[]) buf[21])[0] = rslt.getVarchar(12) ;
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((String[]) buf[23])[0] = rslt.getVarchar(13) ;
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((String[]) buf[25])[0] = rslt.getVarchar(14) ;
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((String[]) buf[27])[0] = rslt.getVarchar(15) ;
                  ((String[]) buf[28])[0] = rslt.getVarchar(16) ;
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((long[]) buf[30])[0] = rslt.getLong(17) ;
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  return;
               // The key probes and the listing of all keys return one text column. The Proyecto
               // reference check at 23 also reads ProyId through getVarchar.
               case 11 :
               case 12 :
               case 13 :
               case 23 :
               case 24 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                  return;
               // This is the TableroTareaActividad reference check. All three ids are read as
               // longs, with no null flags.
               case 21 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  return;
               case 22 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                  return;
               // This is the area list for the combo: id as a long, then name and AREEST_REG, each
               // followed by its null flag.
               case 25 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((String[]) buf[3])[0] = rslt.getVarchar(3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // This is the cargo list for the combo: code and description, without null flags.
               case 26 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                  return;
         }
      }

      /// <summary>
      /// parms must follow the layout that each case expects. Cursors 24 to 26 have no case, and
      /// none of their statements has a placeholder.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // These statements take one key that is always bound as a value, and parms[0] holds
               // that value.
               case 0 :
               case 1 :
               case 3 :
               case 6 :
               case 7 :
               case 11 :
               case 12 :
               case 13 :
               case 16 :
               case 17 :
               case 21 :
               case 22 :
               case 23 :
               case 27 :
                  stmt.SetParameter(1, parms[0]);
                  return;
               // parms[0] is a null flag and parms[1] is the value. When the flag is true, $1 is
               // bound as SQL NULL, for example for a cargo or boss code the form treats as empty.
               case 2 :
               case 4 :
               case 9 :
               case 10 :
               case 19 :
               case 20 :
               case 29 :
               case 30 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 );
                  }
                  else
                  {
                     stmt.SetParameter(1, parms[1]);
                  }
                  return;
               // This case has the same flag-then-value layout as the case above and is used for
               // the area id lookups.
               case 5 :
               case 8 :
               case 18 :
               case 28 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 );
                  }
                  else
                  {
                     stmt.SetParameter(1, parms[1]);
                  }
                  return;
               // This is the insert. Its 13 entries are flag/value pairs for the columns in INSERT
               // order, except parms[6], which is the key OrgCUseCod with no flag. Example: when
               // parms[11] is true, OrgAreId ($7) is inserted as NULL and parms[12] is ignored.
               case 14 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 );
                  }
                  else
                  {
                     stmt.SetParameter(1, parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 );
                  }
                  else
                  {
                     stmt.SetParameter(2, parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 );
                  }
                  else
                  {
                     stmt.SetParameter(3, parms[5]);
                  }
                  // The key is bound without a null check, because no flag precedes it in parms.
                  stmt.SetParameter(4, parms[6]);
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 5 );
                  }
                  else
                  {
                     stmt.SetParameter(5, parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 6 );
                  }
                  else
                  {
                     stmt.SetParameter(6, parms[10]);
                  }
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 7 );
                  }
                  else
                  {
                     stmt.SetParameter(7, parms[12]);
                  }
                  return;
               // This is the update. Six flag/value pairs cover the SET columns $1 to $6 in the
               // order of the SQL.
               case 15 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 );
                  }
                  else
                  {
                     stmt.SetParameter(1, parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 );
                  }
                  else
                  {
                     stmt.SetParameter(2, parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 );
                  }
                  else
                  {
                     stmt.SetParameter(3, parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 4 );
                  }
                  else
                  {
                     stmt.SetParameter(4, parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 5 );
                  }
                  else
                  {
                     stmt.SetParameter(5, parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 6 );
                  }
                  else
                  {
                     stmt.SetParameter(6, parms[11]);
                  }
                  // parms[12] is the key for the WHERE clause. It has no flag, so it is always
                  // bound as a value.
                  stmt.SetParameter(7, parms[12]);
                  return;
         }
      }

      /// <summary>
      /// All three helpers in this program name the same DEFAULT data store.
      /// </summary>
      public String getDataStoreName( )
      {
         return "DEFAULT" ;
      }

   }

}
