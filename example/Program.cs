/* Stand-in for the GeneXus host: serves colaborador.aspx through the runtime stand-in's request entry. */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using GeneXus.Http;
using GeneXus.Programs;

WebApplication app = WebApplication.Create( args);
app.Map( "/colaborador.aspx", ( HttpContext http ) => GXRouting.Serve( http, ( ) => new colaborador( )));
app.Run();
