// Stand-in for the WindowsInput library (InputSimulator), which no package source here serves. There is
// no keyboard to send keys to here, so a key press goes nowhere.
namespace WindowsInput
{
    using WindowsInput.Native;

    public interface IKeyboardSimulator
    {
        IKeyboardSimulator KeyPress(VirtualKeyCode keyCode);
    }

    public class InputSimulator
    {
        private class KeyboardSimulator : IKeyboardSimulator
        {
            public IKeyboardSimulator KeyPress(VirtualKeyCode keyCode) => this;
        }

        public IKeyboardSimulator Keyboard { get; } = new KeyboardSimulator();
    }
}

namespace WindowsInput.Native
{
    public enum VirtualKeyCode { ESCAPE = 0x1B }
}
