/*
 * Defines the AutoMapper maps that the app services use through IObjectMapper: every entity to its
 * DTO for reads and, for bills and clients only, the create/update DTO onto the entity. Same-named
 * properties map by convention. The maps take effect only once this assembly is passed to
 * AbpAutoMapperOptions.AddMaps.
 */
using AutoMapper;
using Zalvotia.Ics.Rebound.Bills;
using Zalvotia.Ics.Rebound.Bills.Dtos;
using Zalvotia.Ics.Rebound.Clients;
using Zalvotia.Ics.Rebound.Clients.Dtos;
using Zalvotia.Ics.Rebound.Records;
using Zalvotia.Ics.Rebound.Records.Dtos;

namespace Zalvotia.Ics.Rebound;

public class ReboundApplicationAutoMapperProfile : Profile
{
    public ReboundApplicationAutoMapperProfile()
    {
        // An entity keeps its Id when a create/update DTO is mapped onto it.
        CreateMap<ReboundBill, ReboundBillDto>();
        CreateMap<CreateUpdateReboundBillDto, ReboundBill>().ForMember(bill => bill.Id, options => options.Ignore());

        CreateMap<ReboundClient, ReboundClientDto>();
        CreateMap<CreateUpdateReboundClientDto, ReboundClient>().ForMember(client => client.Id, options => options.Ignore());

        // Records, details and images map only from entity to DTO, because their services only
        // read.
        CreateMap<ReboundRecord, ReboundRecordDto>();
        CreateMap<ReboundRecordDetail, ReboundRecordDetailDto>();
        CreateMap<ReboundRecordImage, ReboundRecordImageDto>();
    }
}
