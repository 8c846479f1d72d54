// The pages' client script: length limits, the project's development cycle, the programmer list and
// the date picker of the readonly date boxes.

function MaxLengthCheck(id, n) {
    var box = document.getElementById(id);
    if (box.value.length > n) {
        box.value = box.value.substring(0, n);
    }
}

function textLimitCheck(id, n) {
    MaxLengthCheck(id, n);
}

// Fills the cycle box with the days from the start date to the end date.
function ProjectTime(startId, endId, cycleId) {
    var start = Date.parse(document.getElementById(startId).value);
    var end = Date.parse(document.getElementById(endId).value);
    if (!isNaN(start) && !isNaN(end)) {
        document.getElementById(cycleId).value = Math.round((end - start) / 86400000);
    }
}

// Adds the programmer chosen in the dropdown to the list and its ID to the hidden input hdValue.
function DromListChange(listId, dropdownId) {
    var dropdown = document.getElementById(dropdownId);
    var option = dropdown.options[dropdown.selectedIndex];
    var list = document.getElementById(listId);
    for (var i = 0; i < list.options.length; i++) {
        if (list.options[i].value == option.value) {
            return;
        }
    }
    if (option.value != "0") {
        list.options.add(new Option(option.text, option.value));
        var hidden = document.getElementsByName("hdValue")[0];
        hidden.value = (hidden.value + " " + option.value).replace(/^ /, "");
    }
}

// The date picker of a readonly date box: asks for the date, then runs the box's onpropertychange
// script, which IE ran by itself.
function PickDate(box) {
    var value = prompt("请输入日期 (yyyy-MM-dd)", box.value);
    if (value != null && /^\d{4}-\d{2}-\d{2}$/.test(value)) {
        box.value = value;
        var script = box.getAttribute("onpropertychange");
        if (script) {
            new Function(script).call(box);
        }
    }
}
