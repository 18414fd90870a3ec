using System.Net.Http.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;

namespace ixlenix.Tests;

// Starts the program as it is joined, on its own temporary SQLite file.
public abstract class ApiTest : IDisposable
{
    private readonly string _databasePath = Path.Combine(Path.GetTempPath(), $"ixlenix-test-{Guid.NewGuid()}.db");
    protected readonly WebApplicationFactory<Program> _factory;
    protected readonly HttpClient _client;

    protected ApiTest()
    {
        _factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
            builder.UseSetting("ConnectionStrings:DefaultConnection", $"Data Source={_databasePath}"));
        _client = _factory.CreateClient();
    }

    protected static async Task<IDictionary<string, string[]>> ErrorsAsync(HttpResponseMessage response)
    {
        Assert.Equal(400, (int)response.StatusCode);
        return (await response.Content.ReadFromJsonAsync<ValidationProblemDetails>())!.Errors;
    }

    public void Dispose()
    {
        _factory.Dispose();
        SqliteConnection.ClearAllPools();
        File.Delete(_databasePath);
    }
}
