using com.evrivo.lib.BlazorComponents.Components.DragAndDrop;
using Example;
using Microsoft.Extensions.FileProviders;

var builder = WebApplication.CreateBuilder(args);
// Serves the framework's static files (blazor.web.js) in every environment, not only in Development.
builder.WebHost.UseStaticWebAssets();
builder.Services.AddRazorComponents().AddInteractiveServerComponents();
// The host's part: Draggable and the drop targets share this service through injection.
builder.Services.AddScoped<DragAndDropService>();

var app = builder.Build();
// Font Awesome 4, installed by npm (see README).
app.UseStaticFiles(new StaticFileOptions
{
	FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "node_modules", "font-awesome")),
	RequestPath = "/font-awesome",
});
app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<App>().AddInteractiveServerRenderMode();
app.Run();
