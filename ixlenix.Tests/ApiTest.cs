/*
 * Base fixture for the integration tests. Each test gets its own hosted copy of the API, its own
 * SQLite file and two HTTP clients, one anonymous and one carrying an admin bearer token. xUnit
 * builds a fresh instance per test, so the constructor, InitializeAsync and Dispose run around
 * each test in that order.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;

namespace ixlenix.Tests;

// Starts the program on its own temporary SQLite file; _client is signed in as the seeded admin.
public abstract class ApiTest : IAsyncLifetime, IDisposable
{
    protected const string AdminEmail = "admin@example.com";
    protected const string AdminPassword = "Gizli.Sifre1";

    /// <summary>
    /// A new GUID per instance keeps tests that run in parallel from sharing a database file.
    /// </summary>
    private readonly string _databasePath = Path.Combine(Path.GetTempPath(), $"ixlenix-test-{Guid.NewGuid()}.db");
    protected readonly WebApplicationFactory<Program> _factory;
    protected readonly HttpClient _client;
    protected readonly HttpClient _visitorClient;

    protected ApiTest()
    {
        // These settings override configuration before Program runs, so its startup seeding
        // creates the admin from these values.
        _factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
            builder.UseSetting("ConnectionStrings:DefaultConnection", $"Data Source={_databasePath}")
                .UseSetting("AdminUser:Email", AdminEmail)
                .UseSetting("AdminUser:Password", AdminPassword));
        _client = _factory.CreateClient();
        _visitorClient = _factory.CreateClient();
    }

    public async Task InitializeAsync()
    {
        // Login is async, so it cannot run in the constructor and runs here before each test
        // instead.
        _client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", await LoginAsync(AdminEmail, AdminPassword));
    }

    protected async Task<string> LoginAsync(string email, string password)
    {
        var response = await _visitorClient.PostAsJsonAsync("login", new { email, password });
        response.EnsureSuccessStatusCode();
        // The Identity login response is JSON whose accessToken field is used as the bearer token.
        return (await response.Content.ReadFromJsonAsync<Dictionary<string, object>>())!["accessToken"].ToString()!;
    }

    protected static async Task<IDictionary<string, string[]>> ErrorsAsync(HttpResponseMessage response)
    {
        Assert.Equal(400, (int)response.StatusCode);
        return (await response.Content.ReadFromJsonAsync<ValidationProblemDetails>())!.Errors;
    }

    public Task DisposeAsync() => Task.CompletedTask;

    /// <summary>
    /// ClearAllPools closes pooled SQLite connections first; otherwise the file may still be held
    /// open and the delete can fail.
    /// </summary>
    public void Dispose()
    {
        _factory.Dispose();
        SqliteConnection.ClearAllPools();
        File.Delete(_databasePath);
    }
}
