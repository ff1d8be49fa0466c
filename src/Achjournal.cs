/*
 * Journal record where every field but JrnlId and JrnlTotal is nullable, so an unset total reads
 * 0.
 */
using System;

namespace Qualador.Server.Bankruptcy;

public class Achjournal
{
    public long JrnlId { get; set; }

    public string? JrnlYrMo { get; set; }

    public int? JrnlNumber { get; set; }

    public string? JrnlUserId { get; set; }

    public decimal JrnlTotal { get; set; }

    public DateTime? JrnlCreatedDate { get; set; }
}
