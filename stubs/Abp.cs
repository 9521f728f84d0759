/* Stand-in for the ABP packages that NuGet here does not serve: Mvc, Localization, AbpUi, Ddd.Application.Contracts. */
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc
{
    public abstract class AbpControllerBase : ControllerBase
    {
        protected Type LocalizationResource { get; set; }
    }

    public class AbpAspNetCoreMvcModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context) =>
            context.Services.ExecutePreConfiguredActions(context.Services.AddControllers(o => o.Conventions.Add(new BodyBindingConvention())));
    }

    // Binds class-typed parameters of actions that are not GET from the JSON body.
    public class BodyBindingConvention : IActionModelConvention
    {
        public void Apply(ActionModel action)
        {
            if (action.Attributes.OfType<HttpGetAttribute>().Any()) return;
            foreach (var p in action.Parameters.Where(p => p.ParameterType.IsClass && p.ParameterType != typeof(string)))
                (p.BindingInfo ??= new BindingInfo()).BindingSource = BindingSource.Body;
        }
    }

    public static class AbpMvcBuilderExtensions
    {
        public static void AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly)
        {
            if (!builder.PartManager.ApplicationParts.OfType<AssemblyPart>().Any(p => p.Assembly == assembly))
                builder.AddApplicationPart(assembly);
        }
    }
}

namespace Volo.Abp.Localization
{
    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        /// <summary>
        /// A second Add of the same type replaces the entry in this stub, while ABP throws because
        /// the resource already exists.
        /// </summary>
        public LocalizationResource Add<T>() => this[typeof(T)] = new();
        public LocalizationResource Get<T>() => this[typeof(T)];
    }

    public class LocalizationResource
    {
        public List<Type> BaseResourceTypes { get; } = new();
        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseResourceTypes.AddRange(types);
            return this;
        }
    }
}

namespace Localization.Resources.AbpUi
{
    public class AbpUiResource { }
}

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : AbpModule { }
}

namespace Volo.Abp.Application.Services
{
    public interface ICrudAppService<TEntityDto, TKey, TGetListInput, TCreateInput, TUpdateInput> : IRemoteService
    {
        Task<TEntityDto> GetAsync(TKey id);
        Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input);
        Task<TEntityDto> CreateAsync(TCreateInput input);
        Task<TEntityDto> UpdateAsync(TKey id, TUpdateInput input);
        Task DeleteAsync(TKey id);
    }
}

namespace Volo.Abp.Application.Dtos
{
    public class ListResultDto<T>
    {
        /// <summary>
        /// Items stays null until it is set in this stub, whereas ABP's getter returns an empty
        /// list.
        /// </summary>
        public IReadOnlyList<T> Items { get; set; }
    }

    public class PagedResultDto<T> : ListResultDto<T>
    {
        public long TotalCount { get; set; }
    }
}
