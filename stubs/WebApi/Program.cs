// Stand-in for the booking site's GraphQL server: serves schema.graphql on /graphql with HotChocolate,
// resolved by Store over in-memory data from seed.json; CORS open to the application's origin.
using WebApi;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddHttpContextAccessor().AddSingleton<Store>()
    .AddCors(o => o.AddDefaultPolicy(p => p.WithOrigins(builder.Configuration["AppUrl"] ?? "http://localhost:5000").AllowAnyHeader().AllowAnyMethod()))
    .AddGraphQLServer()
    .AddDocumentFromFile(System.IO.Path.Combine(AppContext.BaseDirectory, "schema.graphql"))
    .AddResolver<Store>("Query").AddResolver<Store>("Mutation").AddResolver<Store>("OrdersMutation").AddResolver<Store>("VoucherMutation")
    .BindRuntimeType<Difficulty>().BindRuntimeType<DiscountType>().BindRuntimeType<OrderItem>();

var app = builder.Build();
app.UseCors();
app.MapGraphQL();
app.Run();

public partial class Program;
