using System.Collections.Generic;
using ObvaDor.ElementExtentions.StorageClasses.CNC.DataClasses;
using Xunit;

namespace ObvaDor.Tests
{
    public class StorageTests
    {
        [Fact]
        public void CncCommandInfo_tells_its_listeners_which_value_changed()
        {
            var info = new CncCommandInfo();
            var changed = new List<string>();
            info.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            info.CommandCode = "N1";
            info.CommandLength = 2;

            Assert.Equal(new[] { "CommandCode", "CommandLength" }, changed);
        }
    }
}
