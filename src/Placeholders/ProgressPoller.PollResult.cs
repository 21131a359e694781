// Placeholders for members that an open issue still owns; that issue replaces them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

static partial class ProgressPoller
{
    readonly partial struct PollResult
    {
        public bool flg() => throw new NotImplementedException();
        public bool flh() => throw new NotImplementedException();
        public string htv() => throw new NotImplementedException();
    }
}
