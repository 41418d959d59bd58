/*
 * Wraps a CastEntryInfo as read-only cast data and turns its actor into an ActorEntryModel. A null
 * source or the parameterless constructor leaves every property at its default, including a null
 * Actor.
 */
using UniversalSearch;

namespace BrasaNo.ViewModel.Guide.ProgramDetails.Models
{
    public class CastEntryModel
    {
        public ActorEntryModel Actor { get; }
        public string CharacterName { get;}
        public string RoleType { get; }
        public uint Priority { get; }
        public bool IsMainCast { get; }

        public CastEntryModel()
        {
        }
        
        public CastEntryModel(CastEntryInfo cast)
        {
            if (cast != null)
            {
                // This runs even when cast.Actor is null, which gives an ActorEntryModel whose
                // fields are all defaults.
                Actor = new ActorEntryModel(cast.Actor);
                CharacterName = cast.CharacterName;
                RoleType = cast.RoleType;
                Priority = cast.Priority;
                IsMainCast = cast.IsMainCast;

            }
        }
    }
}
