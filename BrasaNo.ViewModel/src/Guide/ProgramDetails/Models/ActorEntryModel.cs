/*
 * Copies an actor's id, name and poster address from an ActorEntryInfo into read-only properties.
 */
using UniversalSearch;

namespace BrasaNo.ViewModel.Guide.ProgramDetails.Models
{
    public class ActorEntryModel
    {
        public uint Id { get; }
        public string Name { get; }
        public string DisplayPosterAddress { get; }
        
        public ActorEntryModel()
        {
        }
        
        public ActorEntryModel(ActorEntryInfo actor)
        {
            // A null actor gives Id 0 and null strings instead of throwing.
            if (actor != null)
            {
                Id = actor.Id;
                Name = actor.Name;
                DisplayPosterAddress = actor.DisplayPosterAddress;
            }
        }
    }
}
