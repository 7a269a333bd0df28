/*
 * AutoMapper maps used by the bill and client modals. For each entity, one map turns its DTO into
 * the form view model for editing. The other turns the view model into the create/update DTO for
 * saving.
 */
using AutoMapper;
using Zalvotia.Ics.Rebound.Bills.Dtos;
using Zalvotia.Ics.Rebound.Web.Pages.Rebound.Bills.ReboundBill.ViewModels;
using Zalvotia.Ics.Rebound.Clients.Dtos;
using Zalvotia.Ics.Rebound.Web.Pages.Rebound.Clients.ReboundClient.ViewModels;

namespace Zalvotia.Ics.Rebound.Web;

public class ReboundWebAutoMapperProfile : Profile
{
    public ReboundWebAutoMapperProfile()
    {
            CreateMap<ReboundBillDto, CreateEditReboundBillViewModel>();
            CreateMap<CreateEditReboundBillViewModel, CreateUpdateReboundBillDto>();

            CreateMap<ReboundClientDto, CreateEditReboundClientViewModel>();
            CreateMap<CreateEditReboundClientViewModel, CreateUpdateReboundClientDto>();

    }
}
