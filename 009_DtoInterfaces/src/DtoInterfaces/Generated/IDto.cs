// ReSharper disable once CheckNamespace
namespace Dto
{
  public interface IDto
  {
  }
}
