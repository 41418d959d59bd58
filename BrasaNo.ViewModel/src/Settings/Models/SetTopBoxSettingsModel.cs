/*
 * Carries a list of name/value settings pairs together with an error string handed to the
 * ResponseModel base. Each pair is built either from two plain strings or from a
 * CLProtoMessages.UpdateSettingsPair.
 */
using System.Collections.Immutable;
using BrasaNo.ViewModel.Recordings.Models;

namespace BrasaNo.ViewModel.Settings.Models
{
    public class SetTopBoxSettingsModel : ResponseModel
    {
        public ImmutableList<SetTopBoxSettingsPair> Pairs { get; }
        
        public SetTopBoxSettingsModel(ImmutableList<SetTopBoxSettingsPair> pairs, 
            string error) : base(error)
        {
            Pairs = pairs;
        }
    }

    public class SetTopBoxSettingsPair
    {
        public string Name { get; }
        public string Value { get; }
        
        public SetTopBoxSettingsPair(string name, string value)
        {
            Name = name;
            Value = value;
        }
        
        /// <summary>
        /// Copies Name and Value from the protocol message so the pair holds its own view of them.
        /// </summary>
        public SetTopBoxSettingsPair(CLProtoMessages.UpdateSettingsPair settingsPair)
        {
            Name = settingsPair.Name;
            Value = settingsPair.Value;
        }
    }
}
