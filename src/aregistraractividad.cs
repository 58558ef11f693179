/*
 * Inserts one AuditoriaActividad row and commits it. The row holds an activity description, a user
 * code, that user's name, and a program name and description, and the database's now() supplies
 * the time stamp. execute copies the five ref arguments into fields, builds the data store and
 * runs the insert. It then copies the fields back to the arguments, which this procedure does not
 * change. The __default helper binds the five values to $1..$5 in the order of the parameter
 * array.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /* Records in AuditoriaActividad what a user did, through which program, and when. */
   public class aregistraractividad : GXProcedure
   {
      public aregistraractividad( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// All five arguments are ref, so callers must pass assignable variables. The colaborador
      /// After Trn routine passes its own fields.
      /// </summary>
      public void execute( ref String aP0_AActDes ,
                           ref String aP1_AActUsu ,
                           ref String aP2_AActUsuNom ,
                           ref String aP3_Pgmname ,
                           ref String aP4_Pgmdesc )
      {
         this.AV8AActDes = aP0_AActDes;
         this.AV9AActUsu = aP1_AActUsu;
         this.AV10AActUsuNom = aP2_AActUsuNom;
         this.AV11Pgmname = aP3_Pgmname;
         this.AV12Pgmdesc = aP4_Pgmdesc;
         initialize();
         executePrivate();
         aP0_AActDes=this.AV8AActDes;
         aP1_AActUsu=this.AV9AActUsu;
         aP2_AActUsuNom=this.AV10AActUsuNom;
         aP3_Pgmname=this.AV11Pgmname;
         aP4_Pgmdesc=this.AV12Pgmdesc;
      }

      void executePrivate( )
      {
         /* Using cursor P00012 */
         pr_default.execute(0, new Object[] {AV8AActDes, AV9AActUsu, AV10AActUsuNom, AV11Pgmname, AV12Pgmdesc});
         pr_default.close(0);
         // The commit is made here, under the name registraractividad, so the audit row is
         // committed before execute returns.
         context.CommitDataStores("registraractividad",pr_default);
         this.cleanup();
      }

      public override void initialize( )
      {
         // The insert returns no rows, so the buffer list is empty and getResults has nothing to
         // fill.
         pr_default = new DataStoreProvider(context, new aregistraractividad__default(), new Object[][] {new Object[] {
         }
         }
         );
      }

      private String AV8AActDes ;
      private String AV9AActUsu ;
      private String AV10AActUsuNom ;
      private String AV11Pgmname ;
      private String AV12Pgmdesc ;
      private IDataStoreProvider pr_default ;
   }

   public class aregistraractividad__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def = new CursorDef[] {
          new CursorDef("P00012", "INSERT INTO AuditoriaActividad(AActDes, AActUsu, AActUsuNom, AActPgmNom, AActPgmDes, AActFch) VALUES($1, $2, $3, $4, $5, now())")
      };

      public ICursor[] getCursors( )
      {
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// parms arrives in this order: description, user code, user name, program name, program
      /// description. This method never sends any of them as SQL NULL.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         stmt.SetParameter(1, parms[0]);
         stmt.SetParameter(2, parms[1]);
         stmt.SetParameter(3, parms[2]);
         stmt.SetParameter(4, parms[3]);
         stmt.SetParameter(5, parms[4]);
      }

      public String getDataStoreName( )
      {
         return "DEFAULT" ;
      }
   }

}
