// Usings that the files below need and do not name themselves.
// ConnectionGuard, ItemListForm, MainForm, ApiClient, ReportFileForm, ReportHelper, UpdateChecker: GarneVel.
// CustomerForm, TextPromptDialog, LanguageSelectForm, MessageDialog, ReportListForm, SaleDetailForm:
// System, System.Collections.Generic, System.Threading.Tasks, System.Windows.Forms.
global using System;
global using System.Collections.Generic;
global using System.Threading.Tasks;
global using System.Windows.Forms;
global using GarneVel;
