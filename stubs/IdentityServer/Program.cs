// Stand-in identity service: not the real sign-in service, an in-memory replacement for trying the
// library against. Start: dotnet run --project stubs/IdentityServer --urls http://127.0.0.1:PORT
IdentityServer.IdentityServerApp.Build(args).Run();
