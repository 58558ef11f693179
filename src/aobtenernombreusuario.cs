/*
 * Looks up one Usuario row by its code and returns the first name and the two surnames, trimmed
 * and joined by single spaces, or an empty string when no row matches. execute stores the code,
 * initialize builds the data store and the one-element result buffers, and executePrivate runs the
 * single select and builds the name. The __default helper supplies the SQL, binds the code as its
 * only parameter and fills the three buffers after the fetch.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /* The full name (names and surnames) of a user, or an empty text for an unknown code. */
   public class aobtenernombreusuario : GXProcedure
   {
      public aobtenernombreusuario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output starts as an empty string and stays empty unless a row is found. initialize
      /// must run before executePrivate, because it creates pr_default and the buffers that the
      /// query fills.
      /// </summary>
      public void execute( String aP0_UseCod ,
                           out String aP1_UseNomC )
      {
         this.AV8UseCod = aP0_UseCod;
         this.AV9UseNomC = "" ;
         initialize();
         executePrivate();
         aP1_UseNomC=this.AV9UseNomC;
      }

      void executePrivate( )
      {
         /* Using cursor P00022 */
         pr_default.execute(0, new Object[] {AV8UseCod});
         // A status of 101 is taken to mean that no row was fetched. Example: 'Ana ', 'Perez' and
         // 'Lopez' give 'Ana Perez Lopez'.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV9UseNomC = StringUtil.Trim( P00022_A10UseNom[0]) + " " + StringUtil.Trim( P00022_A11UseApePat[0]) + " " + StringUtil.Trim( P00022_A12UseApeMat[0]);
         }
         pr_default.close(0);
         this.cleanup();
      }

      public override void initialize( )
      {
         P00022_A10UseNom = new String[] {""} ;
         P00022_A11UseApePat = new String[] {""} ;
         P00022_A12UseApeMat = new String[] {""} ;
         pr_default = new DataStoreProvider(context, new aobtenernombreusuario__default(), new Object[][] {new Object[]{
         P00022_A10UseNom, P00022_A11UseApePat, P00022_A12UseApeMat
         }
         }
         );
      }

      private String AV8UseCod ;
      private String AV9UseNomC ;
      private IDataStoreProvider pr_default ;
      private String[] P00022_A10UseNom ;
      private String[] P00022_A11UseApePat ;
      private String[] P00022_A12UseApeMat ;
   }

   public class aobtenernombreusuario__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def = new CursorDef[] {
          new CursorDef("P00022", "SELECT UseNom, UseApePat, UseApeMat FROM Usuario WHERE UseCod = $1")
      };

      public ICursor[] getCursors( )
      {
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Fills slot 0 of buf[0], buf[1] and buf[2] with UseNom, UseApePat and UseApeMat. The
      /// 1-based column positions follow the SELECT order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
         ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
         ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         stmt.SetParameter(1, parms[0]);
      }

      public String getDataStoreName( )
      {
         return "DEFAULT" ;
      }
   }

}
