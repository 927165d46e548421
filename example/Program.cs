// The library's example: finds a joystick, a keypad and a jog dial through the stand-in handlers
// (stubs/), prints every event they raise, and plays simulated hardware input read from standard
// input, one line each, such as "joystick move 10 -20 5" or "keypad error 7 cable loose".
using System;
using BriraDex;
using BriraDex.Stubs;

var joystickDevice = new Joystick(1, "Joystick", Guid.NewGuid(), Guid.NewGuid());
var keyPadDevice = new KeyPad(2, "KeyPad");
var jogDialDevice = new JogDial(3, "JogDial");
var joystickHandler = new JoystickHandler();
var keyPadHandler = new KeyPadHandler();
var jogDialHandler = new JogDialHandler();
joystickHandler.Attach(joystickDevice);
keyPadHandler.Attach(keyPadDevice);
jogDialHandler.Attach(jogDialDevice);

// On Windows these would be new AxisJoystickHandler() and its siblings.
AxisJoystickHandler joysticks = joystickHandler;
AxisKeyPadHandler keyPads = keyPadHandler;
AxisJogDialHandler jogDials = jogDialHandler;
// With one device attached to each handler, this prints "1 joystick, 1 keypad, 1 jog dial", and
// index 0 below is that one device.
Console.WriteLine($"{joysticks.EnumerateJoysticks()} joystick, {keyPads.EnumerateKeyPads()} keypad, {jogDials.EnumerateJogDials()} jog dial");
AxisJoystick joystick = joysticks.GetJoystick(0);
AxisKeyPad keyPad = keyPads.GetKeyPad(0);
AxisJogDial jogDial = jogDials.GetJogDial(0);

// Handlers are added before Activate; each add goes through the device's event accessor to its
// event provider, which the first add creates.
joystick.ButtonDown += (device, button) => Console.WriteLine($"joystick ButtonDown device {device} button {button}");
joystick.ButtonUp += (device, button) => Console.WriteLine($"joystick ButtonUp device {device} button {button}");
joystick.JoystickMove += (device, x, y, z) => Console.WriteLine($"joystick JoystickMove device {device} x {x} y {y} z {z}");
joystick.StatusChange += (device, oldStatus, newStatus) => Console.WriteLine($"joystick StatusChange device {device} from {oldStatus} to {newStatus}");
joystick.Error += (device, errorCode, description) => Console.WriteLine($"joystick Error device {device} code {errorCode}: {description}");
keyPad.ButtonDown += (device, button) => Console.WriteLine($"keypad ButtonDown device {device} button {button}");
keyPad.ButtonUp += (device, button) => Console.WriteLine($"keypad ButtonUp device {device} button {button}");
keyPad.KeyPadAvailable += device => Console.WriteLine($"keypad KeyPadAvailable device {device}");
keyPad.Error += (device, errorCode, description) => Console.WriteLine($"keypad Error device {device} code {errorCode}: {description}");
jogDial.ButtonDown += (device, button) => Console.WriteLine($"jogdial ButtonDown device {device} button {button}");
jogDial.ButtonUp += (device, button) => Console.WriteLine($"jogdial ButtonUp device {device} button {button}");
jogDial.ShuttleMove += (device, position) => Console.WriteLine($"jogdial ShuttleMove device {device} position {position}");
jogDial.JogMove += (device, position) => Console.WriteLine($"jogdial JogMove device {device} position {position}");
jogDial.Error += (device, errorCode, description) => Console.WriteLine($"jogdial Error device {device} code {errorCode}: {description}");

// Input reaches the handlers only while a device is active and not closed, so a line played before
// these calls would print nothing.
joystick.Activate();
keyPad.Activate();
jogDial.Activate();
// Routes joystick axis 0 (x) to pan, 1 (y) to tilt and 2 (twist) to zoom.
joystick.MapAxis(0, (int)CAMERA_AXIS.CAMERA_AXIS_PAN);
joystick.MapAxis(1, (int)CAMERA_AXIS.CAMERA_AXIS_TILT);
joystick.MapAxis(2, (int)CAMERA_AXIS.CAMERA_AXIS_ZOOM);

string line;
// ReadLine gives null at the end of input, which ends the loop and leads to the shutdown below.
while ((line = Console.ReadLine()) != null)
{
    // RemoveEmptyEntries drops the empty words that runs of spaces would make; a blank line gives
    // no words and is skipped without an error message.
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length > 0 && !Play(words))
        Console.Error.WriteLine($"cannot read: {line}");
}

// DeActivate stops input first, then Close ends each device and disposes its event provider, which
// unadvises the sinks and releases the connection point.
joystick.DeActivate();
keyPad.DeActivate();
jogDial.DeActivate();
joystick.Close();
keyPad.Close();
jogDial.Close();

// Passes one line of input to its device; false when the line names no known device and event, or
// its values are not whole numbers.
bool Play(string[] words)
{
    // n holds the parsed values: Numbers and ErrorCode fill it inside a case's when clause, and
    // that case's call reads it right after.
    int[] n = new int[3];
    // True only when the line has exactly the device, the event and count whole numbers; "joystick
    // move 10 -20 5" is 2 + 3 words and leaves n as {10, -20, 5}, while "joystick move 10 -20"
    // fails.
    bool Numbers(int count)
    {
        if (words.Length != 2 + count)
            return false;
        for (int i = 0; i < count; i++)
            if (!int.TryParse(words[2 + i], out n[i]))
                return false;
        return true;
    }
    // An error line needs a whole-number code, and every word after it forms the description, so
    // "keypad error 7 cable loose" gives code 7 and "cable loose".
    bool ErrorCode() => words.Length >= 3 && int.TryParse(words[2], out n[0]);
    string Description() => string.Join(" ", words, 3, words.Length - 3);

    // The key is the first two words, so a one-word line matches no case; a failed when clause
    // falls through to default, so a known event with bad values also returns false.
    switch (words.Length > 1 ? words[0] + " " + words[1] : words[0])
    {
        case "joystick down" when Numbers(1): joystickDevice.PressButton(n[0]); return true;
        case "joystick up" when Numbers(1): joystickDevice.ReleaseButton(n[0]); return true;
        case "joystick move" when Numbers(3): joystickDevice.Move(n[0], n[1], n[2]); return true;
        // ChangeStatus reports the status it replaces, which is 0 before the first change.
        case "joystick status" when Numbers(1): joystickDevice.ChangeStatus(n[0]); return true;
        case "joystick error" when ErrorCode(): joystickDevice.ReportError(n[0], Description()); return true;
        case "keypad down" when Numbers(1): keyPadDevice.PressButton(n[0]); return true;
        case "keypad up" when Numbers(1): keyPadDevice.ReleaseButton(n[0]); return true;
        // This event takes no values, so Numbers(0) accepts only a two-word line.
        case "keypad available" when Numbers(0): keyPadDevice.BecomeAvailable(); return true;
        case "keypad error" when ErrorCode(): keyPadDevice.ReportError(n[0], Description()); return true;
        case "jogdial down" when Numbers(1): jogDialDevice.PressButton(n[0]); return true;
        case "jogdial up" when Numbers(1): jogDialDevice.ReleaseButton(n[0]); return true;
        case "jogdial jog" when Numbers(1): jogDialDevice.Jog(n[0]); return true;
        case "jogdial shuttle" when Numbers(1): jogDialDevice.Shuttle(n[0]); return true;
        case "jogdial error" when ErrorCode(): jogDialDevice.ReportError(n[0], Description()); return true;
        default: return false;
    }
}
