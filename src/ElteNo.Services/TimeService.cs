/*
 * Supplies current UTC time by reading DateTime.UtcNow on every access.
 */
using System;
using ElteNo.Services.Abstractions;

namespace ElteNo.Services;

public sealed class TimeService : ITimeService
{
    public DateTime UtcNow => DateTime.UtcNow;
}
