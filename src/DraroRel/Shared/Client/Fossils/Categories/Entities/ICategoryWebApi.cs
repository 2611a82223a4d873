namespace DraroRel.Shared.Client.Fossils.Categories.Entities;

/// <summary>
/// Category web api.
/// </summary>
public interface ICategoryWebApi
{
}
