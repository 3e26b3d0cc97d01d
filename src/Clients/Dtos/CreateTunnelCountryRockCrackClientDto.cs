/*
 * Create input for a crack client: the update DTO's fields plus GroupId.
 */
using System;

namespace Zalvotia.Ics.TunnelCountryRock.Clients.Dtos;

[Serializable]
public class CreateTunnelCountryRockCrackClientDto : UpdateTunnelCountryRockCrackClientDto
{
    public Guid GroupId { get; set; }
}
