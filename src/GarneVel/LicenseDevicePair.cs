/*
 * Pairs a license ID with a device hash value as an immutable object compared by value, so equal
 * pairs match as dictionary or set keys.
 */
#pragma warning disable CA1416

using System;
using System.Collections.Generic;
using System.Diagnostics;

#nullable enable
namespace GarneVel
{
internal sealed class LicenseDevicePair<T0, T1>
{
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private readonly T0 licenseIdValue;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private readonly T1 deviceFpHashValue;

  [DebuggerHidden]
  public LicenseDevicePair(T0 licenseId, T1 deviceFpHash)
  {
    this.licenseIdValue = licenseId;
    this.deviceFpHashValue = deviceFpHash;
  }

  public T0 licenseId => this.licenseIdValue;

  public T1 deviceFpHash => this.deviceFpHashValue;

  [DebuggerHidden]
  public override bool Equals(object? obj)
  {
    LicenseDevicePair<T0, T1>? other = obj as LicenseDevicePair<T0, T1>;
    // The same instance is always equal; otherwise `as` gives null for any other type, and both
    // fields must match under the default comparers.
    return (object) this == (object?) other || other != null && EqualityComparer<T0>.Default.Equals(this.licenseIdValue, other.licenseIdValue) && EqualityComparer<T1>.Default.Equals(this.deviceFpHashValue, other.deviceFpHashValue);
  }

  /// <summary>
  /// Combines both field hashes, so pairs that are equal always hash alike.
  /// </summary>
  [DebuggerHidden]
  public override int GetHashCode() => (-1227652104 + EqualityComparer<T0>.Default.GetHashCode(this.licenseIdValue!)) * -1521134295 + EqualityComparer<T1>.Default.GetHashCode(this.deviceFpHashValue!);

  [DebuggerHidden]
  public override string ToString() => $"{this.licenseIdValue}, {this.deviceFpHashValue}";
}
}
