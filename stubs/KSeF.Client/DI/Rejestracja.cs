// Zastępnik KSeF.Client: rejestracja klientów w kontenerze DI (AddKSeFClient, AddCryptographyClient) i opcje klienta.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using KSeF.Client.Api;
using KSeF.Client.Api.Clients;
using KSeF.Client.Api.Services;
using KSeF.Client.Core.Interfaces;
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Interfaces.Services;
using Microsoft.Extensions.DependencyInjection;

namespace KSeF.Client.DI
{
    public class KSeFClientOptions
    {
        /// <summary>Adres API KSeF 2.0, z końcówką /v2 albo bez niej.</summary>
        public string BaseUrl { get; set; }
        public IWebProxy WebProxy { get; set; }
        public Dictionary<string, string> CustomHeaders { get; set; }
    }

    public static class ServiceCollectionExtensions
    {
        internal const string NAZWA_KLIENTA_HTTP = "KSeF.Client";

        public static IServiceCollection AddKSeFClient(this IServiceCollection services, Action<KSeFClientOptions> options)
        {
            var opcje = new KSeFClientOptions();
            options?.Invoke(opcje);
            if (string.IsNullOrWhiteSpace(opcje.BaseUrl))
                throw new ArgumentException("Nie podano adresu API KSeF (BaseUrl).");

            services.AddSingleton(opcje);
            services.AddHttpClient(NAZWA_KLIENTA_HTTP, http =>
                {
                    if (opcje.CustomHeaders != null)
                        foreach (var n in opcje.CustomHeaders)
                            http.DefaultRequestHeaders.TryAddWithoutValidation(n.Key, n.Value);
                })
                .ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler
                {
                    Proxy = opcje.WebProxy,
                    UseProxy = opcje.WebProxy != null
                });
            services.AddSingleton<KlientHttpKsef>();
            services.AddScoped<KSeFClient>();
            services.AddScoped<IKSeFClient>(sp => sp.GetRequiredService<KSeFClient>());
            services.AddScoped<ILimitsClient>(sp => sp.GetRequiredService<KSeFClient>());
            services.AddScoped<ITestDataClient>(sp => sp.GetRequiredService<KSeFClient>());
            services.AddScoped<IAuthCoordinator, AuthCoordinator>();
            services.AddScoped<IVerificationLinkService, VerificationLinkService>();
            return services;
        }

        public static IServiceCollection AddCryptographyClient(this IServiceCollection services, CryptographyServiceWarmupMode WarmupMode = CryptographyServiceWarmupMode.NonBlocking)
        {
            services.AddSingleton<ICryptographyService>(sp => new CryptographyService(sp.GetRequiredService<KlientHttpKsef>(), WarmupMode));
            return services;
        }
    }
}
