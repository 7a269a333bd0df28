// Stand-in for ABP's Volo.Abp.AutoMapper: one AutoMapper configuration from the Profile classes of
// the added assemblies, behind IObjectMapper.
using System.Reflection;
using AutoMapper;
using AutoMapper.Internal;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.AutoMapper;

public class AbpAutoMapperOptions
{
    public List<(Assembly Assembly, bool Validate)> Maps { get; } = new();

    public void AddMaps<TModule>(bool validate = false) => Maps.Add((typeof(TModule).Assembly, validate));
}

public class AbpAutoMapperModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddSingleton(provider => new MapperConfiguration(configuration =>
            configuration.AddMaps(provider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value.Maps.Select(map => map.Assembly))).CreateMapper());
        // This stub maps every pair straight through AutoMapper, unlike ABP's default
        // IObjectMapper, which first uses any registered IObjectMapper<TSource, TDestination> for
        // that pair.
        context.Services.AddTransient<IObjectMapper, AutoMapperObjectMapper<AbpAutoMapperModule>>();
    }

    // An invalid map in an assembly added with validate stops the start.
    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        var configuration = (IGlobalConfiguration)context.ServiceProvider.GetRequiredService<IMapper>().ConfigurationProvider;
        var options = context.ServiceProvider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value;
        foreach (var profile in options.Maps.Where(map => map.Validate).SelectMany(map => map.Assembly.GetTypes())
            .Where(type => type.IsSubclassOf(typeof(Profile))))
        {
            configuration.AssertConfigurationIsValid(profile.FullName);
        }
    }
}

public class AutoMapperObjectMapper<TContext>(IMapper mapper) : IObjectMapper<TContext>
{
    public TDestination Map<TSource, TDestination>(TSource source) => mapper.Map<TSource, TDestination>(source);

    public TDestination Map<TSource, TDestination>(TSource source, TDestination destination) => mapper.Map(source, destination);
}

public static class AbpAutoMapperServiceCollectionExtensions
{
    public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) =>
        services.AddTransient<IObjectMapper<TContext>, AutoMapperObjectMapper<TContext>>();
}
