/*
 * Contract for a DTO describing one media item: a string Id, a container hash, a creation
 * timestamp, a preview image URL, X-ray and initial flags, descriptor and executing-user details,
 * and a list of anatomic region names.
 */
using System;
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace Dto
{
  public interface IDtoMediaData : IDto
  {
    #region Properties

    #region Common

    int ContainerHash { get;set; }

    bool IsXRay { get;set; }

    bool IsInitial { get;set; }

    string Id { get;set; }

    DateTime CreationTimeStamp { get;set; }

    string PreviewImageUrl { get;set; }

    CDtoDescriptorInfo Descriptor { get;set; }

    CDtoUserInfo ExecutingUser { get;set; }

    List<string> AnatomicRegions { get;set; }

    #endregion

    #endregion
  }
}
