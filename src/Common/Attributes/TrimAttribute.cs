/*
 * Marker attribute with no members; it only tags properties, once each, and is not inherited.
 */
using System;
namespace Shared.Domain.Common.Attributes;

[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
public sealed class TrimAttribute : Attribute
{
}
