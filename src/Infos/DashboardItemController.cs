/*
 * HTTP endpoints for dashboard items that pass each request unchanged to the injected application
 * service and return its task. The controller
 * implements the same interface, so its routes mirror the service contract.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Authorization;
using System.Threading.Tasks;
using Zalvotia.Ics.Dashboard.Infos.Dtos;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Zalvotia.Ics.Dashboard.Localization;
using Microsoft.Extensions.Localization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Dashboard.Infos
{
    [Route("/api/ics/dashboard/infos/item")]
    [RemoteService(true, Name = "Dashboard")]
    public class DashboardItemController : DashboardController, IDashboardItemAppService
    {
        /// <summary>
        /// The injected application service does all the work; the controller holds no other state.
        /// </summary>
        private readonly IDashboardItemAppService _service;

        public DashboardItemController(IDashboardItemAppService service)
        {
            _service = service;
        }

        /// <summary>
        /// Create
        /// </summary>
        [HttpPost]
        [Route("")]
        public virtual Task<DashboardItemDto> CreateAsync(CreateDashboardItemDto input)
        {
            return _service.CreateAsync(input);
        }

        /// <summary>
        /// Update
        /// </summary>
        [HttpPut]
        [Route("{id}")]
        public virtual Task<DashboardItemDto> UpdateAsync(Guid id, UpdateDashboardItemDto input)
        {
            return _service.UpdateAsync(id, input);

        }
        /// <summary>
        /// Delete
        /// </summary>
        [HttpDelete]
        [Route("{id}")]
        public virtual Task DeleteAsync(Guid id)
        {
            return _service.DeleteAsync(id);
        }

        /// <summary>
        /// Get
        /// </summary>
        [HttpGet]
        [Route("{id}")]
        public virtual Task<DashboardItemDto> GetAsync(Guid id)
        {
            return _service.GetAsync(id);
        }

        /// <summary>
        /// Get List
        /// </summary>
        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<DashboardItemDto>> GetListAsync(DashboardItemGetListInput input)
        {
            // Returns a PagedResultDto, which holds one page of items plus the total count.
            return _service.GetListAsync(input);
        }

        /// <summary>
        /// Returns an unpaged list of every item. ASP.NET Core routing ranks the literal segment
        /// all above the {id} parameter, so GET /api/ics/dashboard/infos/item/all lands here, not
        /// in GetAsync.
        /// </summary>
        [HttpGet]
        [Route("all")]
        public virtual Task<ListResultDto<DashboardItemDto>> GetAllListAsync()
        {
            return _service.GetAllListAsync();
        }
    }
}
