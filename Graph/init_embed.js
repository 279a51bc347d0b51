// Stand-in for the 3D bar-chart renderer that pages written by Drawer.create3DGraph expect (a web
// charting kit that is not shipped here): shows the page's schema and dataValues as a plain table.
(function ()
{
    var table = document.createElement("table");
    table.border = 1;
    table.style.background = "white";
    var header = table.insertRow();
    header.insertCell();
    schema.cols.forEach(function (col)
    {
        header.insertCell().textContent = col.name;
    });
    schema.rows.forEach(function (row, index)
    {
        var line = table.insertRow();
        line.insertCell().textContent = row.name;
        dataValues[index].forEach(function (value)
        {
            line.insertCell().textContent = value;
        });
    });
    document.body.appendChild(table);
})();
