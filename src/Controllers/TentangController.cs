/*
 * Renders the default Index view with no model or ViewBag data.
 */
using System;
using allalia.Models.View;
using Microsoft.AspNetCore.Mvc;

namespace allalia.Controllers;

public class TentangController : Controller
{
    public IActionResult Index()
    {
        return View();
    }
}
